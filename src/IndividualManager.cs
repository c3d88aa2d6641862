/*
 * Passes Individual operations through to IndividualDB, building a new IndividualDB inside each
 * method so no state is kept between calls. The two list methods are iterators that turn each
 * stored document into the model type as it is read. Search, single fetch and save return
 * IndividualDB's result unchanged, and delete and clear return nothing.
 */
using jalneLin.Filing.CommonLayer.Data.Filter.Taxes;
using jalneLin.Filing.CommonLayer.Data.Model.Taxes;
using jalneLin.Filing.CommonLayer.Data.API.Taxes;
using jalneLin.Filing.DataLayer.MongoDB.Taxes;
using jalneLin.Filing.DataLayer.MongoDB.Taxes.Model;

namespace jalneLin.Filing.DataAccessLayer.Taxes;

// Manager class to handle operations for Individual entities
public class IndividualManager
{
    // Display List of Objects
    public IEnumerable<CommonLayer.Data.Model.Taxes.Individual> GetIndividualList()
    {
        // The IndividualDB query runs only when enumeration begins, not when this method is
        // called, and each new enumeration of the result runs it again.
        foreach (var document in new IndividualDB().GetDocuments())
        {
            yield return document.ToModel();
        }
    }

    // Display Count
    public long GetDocumentCount()
    {
        return new IndividualDB().GetDocumentsCount();
    }

    // Display List of Paginated Objects
    public IEnumerable<CommonLayer.Data.Model.Taxes.Individual> GetIndividualList(int pageSize, int pageNumber)
    {
        foreach (var document in new IndividualDB().GetDocuments(pageSize, pageNumber))
        {
            yield return document.ToModel();
        }
    }

    // Display List of Searched Results
    public IEnumerable<CommonLayer.Data.API.Taxes.Individual> Search(CommonLayer.Data.Filter.Taxes.Individual filter)
    {
        // Results keep the API type straight from IndividualDB and are not converted, unlike the
        // list methods.
        return new IndividualDB().Search(filter);
    }

    // Display Singe Model
    public CommonLayer.Data.Model.Taxes.Individual GetIndividual(string soid)
    {
        return new IndividualDB().GetIndividual(soid);
    }

    // Save Document
    public string SaveIndividual(CommonLayer.Data.Model.Taxes.Individual individual)
    {
        return new IndividualDB().SaveIndividual(individual);
    }

    // Delete Document
    public void DeleteIndividual(string soid)
    {
        new IndividualDB().Delete(soid);
    }

    public void Clear()
    {
        new IndividualDB().Clear();
    }
}
