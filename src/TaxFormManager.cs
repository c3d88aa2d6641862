/*
 * Passes TaxForm operations through to TaxFormDB, with every method creating its own TaxFormDB so
 * calls share nothing. The list methods yield each document converted to the model type, lazily
 * and one at a time. The other methods return TaxFormDB's result directly, and delete and clear
 * return nothing.
 */
using jalneLin.Filing.CommonLayer.Data.Filter.Taxes;
using jalneLin.Filing.CommonLayer.Data.Model.Taxes;
using jalneLin.Filing.DataLayer.MongoDB.Taxes;
using jalneLin.Filing.DataLayer.MongoDB.Taxes.Model;

namespace jalneLin.Filing.DataAccessLayer.Taxes;

// Manager class to handle operations for TaxForm entities
public class TaxFormManager
{
    // Display List of Objects
    public IEnumerable<CommonLayer.Data.Model.Taxes.TaxForm> GetTaxFormList()
    {
        // The query starts on first enumeration rather than at this call, and a second enumeration
        // runs it again.
        foreach (var document in new TaxFormDB().GetDocuments())
        {
            yield return document.ToModel();
        }
    }

    // Display Count
    public long GetDocumentCount()
    {
        return new TaxFormDB().GetDocumentsCount();
    }

    // Display List of Paginated Objects
    public IEnumerable<CommonLayer.Data.Model.Taxes.TaxForm> GetTaxFormList(int pageSize, int pageNumber)
    {
        foreach (var document in new TaxFormDB().GetDocuments(pageSize, pageNumber))
        {
            yield return document.ToModel();
        }
    }

    // Display List of Searched Results
    public IEnumerable<CommonLayer.Data.API.Taxes.TaxForm> Search(CommonLayer.Data.Filter.Taxes.TaxForm filter)
    {
        return new TaxFormDB().Search(filter);
    }

    // Display Singe Model
    public CommonLayer.Data.Model.Taxes.TaxForm GetTaxForm(string soid)
    {
        return new TaxFormDB().GetTaxForm(soid);
    }

    // Save Document
    public string SaveTaxForm(CommonLayer.Data.Model.Taxes.TaxForm taxForm)
    {
        // The returned string comes unchanged from TaxFormDB.SaveTaxForm.
        return new TaxFormDB().SaveTaxForm(taxForm);
    }

    // Delete Document
    public void DeleteTaxForm(string soid)
    {
        new TaxFormDB().Delete(soid);
    }

    public void Clear()
    {
        new TaxFormDB().Clear();
    }
}
