/*
 * Runs each of the eight managers against a MongoDB server through one shared routine, then checks
 * the search, lookup and save rules on the Individual manager alone. CheckJobs takes a manager's
 * operations as delegates that turn each result into (Id, Name) tuples, so one sequence of saves
 * and assertions serves every entity. Every test clears its collection before saving, so no test
 * depends on records left by another test or an earlier run.
 */
using jalneLin.Filing.DataAccessLayer.Taxes;
using Xunit;
using Filter = jalneLin.Filing.CommonLayer.Data.Filter.Taxes;
using Model = jalneLin.Filing.CommonLayer.Data.Model.Taxes;

namespace BackEnd.Tests;

// Runs each manager against the MongoDB server that MONGODB_CONNECTION names (the stand-in in stubs/mongo).
// One class, so that no two tests use the same collection at once.
public class ManagerTests
{
    // Saves three records through a manager's jobs, then lists, pages, counts, searches, gets, deletes and clears
    private static void CheckJobs(
        Func<string, string> save,
        Func<IEnumerable<(string Id, string Name)>> list,
        Func<int, int, IEnumerable<(string Id, string Name)>> page,
        Func<long> count,
        Func<string, IEnumerable<(string Id, string Name)>> search,
        Func<string, string> getName,
        Action<string> delete,
        Action clear)
    {
        // Without this first clear, records from earlier runs would raise the count above 3 and
        // appear in the list and search results.
        clear();
        // ToList forces the three saves now, in array order; a lazy Select would save again each
        // time ids is enumerated, adding records.
        var ids = new[] { "Ann Lee", "Bob Stone", "Cara Lee" }.Select(save).ToList();

        // Expects the full list in save order, each id equal to the one its save returned.
        Assert.Equal(new[] { (ids[0], "Ann Lee"), (ids[1], "Bob Stone"), (ids[2], "Cara Lee") }, list());
        Assert.Equal(3, count());
        // With three records and pages of two, page 2 holds only the third record; the first page
        // would hold the first two.
        Assert.Equal(new[] { (ids[2], "Cara Lee") }, page(2, 2));
        // The lowercase text matches the first and third names, which contain it in another case;
        // the second name lacks it and is left out.
        Assert.Equal(new[] { (ids[0], "Ann Lee"), (ids[2], "Cara Lee") }, search("lee"));
        Assert.Equal("Bob Stone", getName(ids[1]));

        delete(ids[1]);
        // After deleting the second record, the first and third remain and keep their order.
        Assert.Equal(new[] { ids[0], ids[2] }, list().Select(record => record.Id));
        clear();
        // The closing clear also leaves the collection empty for the next test that uses it.
        Assert.Equal(0, count());
    }

    [Fact]
    public void CheckManagerKeepsItsRecords()
    {
        var manager = new CheckManager();
        // Each lambda adapts this manager's own method names and types to CheckJobs; method groups
        // stand in where the signature already fits.
        CheckJobs(
            name => manager.SaveCheck(new Model.Check { Name = name }),
            () => manager.GetCheckList().Select(r => (r.Id, r.Name)),
            (size, number) => manager.GetCheckList(size, number).Select(r => (r.Id, r.Name)),
            manager.GetDocumentCount,
            text => manager.Search(new Filter.Check { Name = text }).Select(r => (r.Id, r.Name)),
            id => manager.GetCheck(id).Name,
            manager.DeleteCheck,
            manager.Clear);
    }

    [Fact]
    public void IndividualManagerKeepsItsRecords()
    {
        var manager = new IndividualManager();
        CheckJobs(
            name => manager.SaveIndividual(new Model.Individual { Name = name }),
            () => manager.GetIndividualList().Select(r => (r.Id, r.Name)),
            (size, number) => manager.GetIndividualList(size, number).Select(r => (r.Id, r.Name)),
            manager.GetDocumentCount,
            text => manager.Search(new Filter.Individual { Name = text }).Select(r => (r.Id, r.Name)),
            id => manager.GetIndividual(id).Name,
            manager.DeleteIndividual,
            manager.Clear);
    }

    [Fact]
    public void ListDataManagerKeepsItsRecords()
    {
        var manager = new ListDataManager();
        CheckJobs(
            name => manager.SaveListData(new Model.ListData { Name = name }),
            () => manager.GetListDataList().Select(r => (r.Id, r.Name)),
            (size, number) => manager.GetListDataList(size, number).Select(r => (r.Id, r.Name)),
            manager.GetDocumentCount,
            text => manager.Search(new Filter.ListData { Name = text }).Select(r => (r.Id, r.Name)),
            id => manager.GetListData(id).Name,
            manager.DeleteListData,
            manager.Clear);
    }

    [Fact]
    public void PaymentManagerKeepsItsRecords()
    {
        var manager = new PaymentManager();
        CheckJobs(
            name => manager.SavePayment(new Model.Payment { Name = name }),
            () => manager.GetPaymentList().Select(r => (r.Id, r.Name)),
            (size, number) => manager.GetPaymentList(size, number).Select(r => (r.Id, r.Name)),
            manager.GetDocumentCount,
            text => manager.Search(new Filter.Payment { Name = text }).Select(r => (r.Id, r.Name)),
            id => manager.GetPayment(id).Name,
            manager.DeletePayment,
            manager.Clear);
    }

    [Fact]
    public void PreparerManagerKeepsItsRecords()
    {
        var manager = new PreparerManager();
        CheckJobs(
            name => manager.SavePreparer(new Model.Preparer { Name = name }),
            () => manager.GetPreparerList().Select(r => (r.Id, r.Name)),
            (size, number) => manager.GetPreparerList(size, number).Select(r => (r.Id, r.Name)),
            manager.GetDocumentCount,
            text => manager.Search(new Filter.Preparer { Name = text }).Select(r => (r.Id, r.Name)),
            id => manager.GetPreparer(id).Name,
            manager.DeletePreparer,
            manager.Clear);
    }

    [Fact]
    public void ReportManagerKeepsItsRecords()
    {
        var manager = new ReportManager();
        CheckJobs(
            name => manager.SaveReport(new Model.Report { Name = name }),
            () => manager.GetReportList().Select(r => (r.Id, r.Name)),
            (size, number) => manager.GetReportList(size, number).Select(r => (r.Id, r.Name)),
            manager.GetDocumentCount,
            text => manager.Search(new Filter.Report { Name = text }).Select(r => (r.Id, r.Name)),
            id => manager.GetReport(id).Name,
            manager.DeleteReport,
            manager.Clear);
    }

    [Fact]
    public void SecureMessageManagerKeepsItsRecords()
    {
        var manager = new SecureMessageManager();
        CheckJobs(
            name => manager.SaveSecureMessage(new Model.SecureMessage { Name = name }),
            () => manager.GetSecureMessageList().Select(r => (r.Id, r.Name)),
            (size, number) => manager.GetSecureMessageList(size, number).Select(r => (r.Id, r.Name)),
            manager.GetDocumentCount,
            text => manager.Search(new Filter.SecureMessage { Name = text }).Select(r => (r.Id, r.Name)),
            id => manager.GetSecureMessage(id).Name,
            manager.DeleteSecureMessage,
            manager.Clear);
    }

    [Fact]
    public void TaxFormManagerKeepsItsRecords()
    {
        var manager = new TaxFormManager();
        CheckJobs(
            name => manager.SaveTaxForm(new Model.TaxForm { Name = name }),
            () => manager.GetTaxFormList().Select(r => (r.Id, r.Name)),
            (size, number) => manager.GetTaxFormList(size, number).Select(r => (r.Id, r.Name)),
            manager.GetDocumentCount,
            text => manager.Search(new Filter.TaxForm { Name = text }).Select(r => (r.Id, r.Name)),
            id => manager.GetTaxForm(id).Name,
            manager.DeleteTaxForm,
            manager.Clear);
    }

    /// <summary>
    /// Runs on the Individual manager alone; the tests below rely on it as the example for the
    /// shared rules.
    /// </summary>
    [Fact]
    public void SearchIgnoresCaseTakesItsTextLiterallyAndMatchesAllWhenEmpty()
    {
        var manager = new IndividualManager();
        manager.Clear();
        var literal = manager.SaveIndividual(new Model.Individual { Name = "J.R. Ewing" });
        // As a pattern, "j.r." would also match this name, since each dot would match any single
        // character.
        manager.SaveIndividual(new Model.Individual { Name = "Jar Ewing" });

        // Only the name with the dots matches, so the search text must be taken literally and not
        // as a pattern.
        Assert.Equal(new[] { literal }, manager.Search(new Filter.Individual { Name = "j.r." }).Select(r => r.Id));
        // Empty and null text both count as no filter and return both records.
        Assert.Equal(2, manager.Search(new Filter.Individual { Name = "" }).Count());
        Assert.Equal(2, manager.Search(new Filter.Individual { Name = null }).Count());
    }

    [Fact]
    public void GetOfAnUnknownIdGivesNull()
    {
        var manager = new IndividualManager();
        manager.Clear();
        manager.SaveIndividual(new Model.Individual { Name = "Ann Lee" });

        // An id that parses but was never returned by a save must give null, not throw.
        Assert.Null(manager.GetIndividual("0123456789abcdef01234567"));
    }

    [Fact]
    public void SaveWithAnIdReplacesTheStoredRecord()
    {
        var manager = new IndividualManager();
        manager.Clear();
        var id = manager.SaveIndividual(new Model.Individual { Name = "Ann Lee" });

        // Saving with an existing id must return that same id and not create a new record.
        Assert.Equal(id, manager.SaveIndividual(new Model.Individual { Id = id, Name = "Ann Stone" }));
        // One record still stored shows the save replaced the record instead of inserting a
        // second.
        Assert.Equal(1, manager.GetDocumentCount());
        Assert.Equal("Ann Stone", manager.GetIndividual(id).Name);
    }
}
