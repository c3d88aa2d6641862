/*
 * Passes Report operations through to ReportDB, building a new ReportDB inside each method so no
 * state carries between calls. Listing yields each document converted to the model type, lazily as
 * the caller enumerates. Search, fetch and save return ReportDB's result directly, and delete and
 * clear return nothing.
 */
using jalneLin.Filing.CommonLayer.Data.Filter.Taxes;
using jalneLin.Filing.CommonLayer.Data.Model.Taxes;
using jalneLin.Filing.DataLayer.MongoDB.Taxes;
using jalneLin.Filing.DataLayer.MongoDB.Taxes.Model;

namespace jalneLin.Filing.DataAccessLayer.Taxes;

// Manager class to handle operations for Report entities
public class ReportManager
{
    // Display List of Objects
    public IEnumerable<CommonLayer.Data.Model.Taxes.Report> GetReportList()
    {
        // Nothing is read from ReportDB until the caller starts enumerating; enumerating twice
        // runs the query twice.
        foreach (var document in new ReportDB().GetDocuments())
        {
            yield return document.ToModel();
        }
    }

    // Display Count
    public long GetDocumentCount()
    {
        return new ReportDB().GetDocumentsCount();
    }

    // Display List of Paginated Objects
    public IEnumerable<CommonLayer.Data.Model.Taxes.Report> GetReportList(int pageSize, int pageNumber)
    {
        foreach (var document in new ReportDB().GetDocuments(pageSize, pageNumber))
        {
            yield return document.ToModel();
        }
    }

    // Display List of Searched Results
    public IEnumerable<CommonLayer.Data.API.Taxes.Report> Search(CommonLayer.Data.Filter.Taxes.Report filter)
    {
        return new ReportDB().Search(filter);
    }

    // Display Singe Model
    public CommonLayer.Data.Model.Taxes.Report GetReport(string soid)
    {
        // The model is returned exactly as ReportDB.GetReport produces it, with no conversion
        // here.
        return new ReportDB().GetReport(soid);
    }

    // Save Document
    public string SaveReport(CommonLayer.Data.Model.Taxes.Report report)
    {
        return new ReportDB().SaveReport(report);
    }

    // Delete Document
    public void DeleteReport(string soid)
    {
        new ReportDB().Delete(soid);
    }

    public void Clear()
    {
        new ReportDB().Clear();
    }
}
