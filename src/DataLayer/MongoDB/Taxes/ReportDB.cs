namespace jalneLin.Filing.DataLayer.MongoDB.Taxes;

// Reads and writes the Report collection
public class ReportDB : DocumentDB<Model.Report>
{
    // The records whose Name contains the filter's text, in any case
    public IEnumerable<CommonLayer.Data.API.Taxes.Report> Search(CommonLayer.Data.Filter.Taxes.Report filter)
    {
        return FindByName(filter.Name).Select(document => document.ToAPI()).ToList();
    }

    // The record with that id, or null
    public CommonLayer.Data.Model.Taxes.Report GetReport(string soid)
    {
        return FindById(soid)?.ToModel();
    }

    // Inserts a new record or replaces the stored one; returns its id
    public string SaveReport(CommonLayer.Data.Model.Taxes.Report report)
    {
        return Save(new Model.Report { Name = report.Name }, report.Id);
    }
}
