using jalneLin.Filing.CommonLayer.Data.Filter.Taxes;
using jalneLin.Filing.CommonLayer.Data.Model.Taxes;
using jalneLin.Filing.DataLayer.MongoDB.Taxes;
using jalneLin.Filing.DataLayer.MongoDB.Taxes.Model;

namespace jalneLin.Filing.DataAccessLayer.Taxes;

// Manager class to handle operations for Check entities
public class CheckManager
{
    // Display List of Objects
    public IEnumerable<CommonLayer.Data.Model.Taxes.Check> GetCheckList()
    {
        // Lazy because of yield: CheckDB is only created and queried when the caller starts
        // enumerating. Each new enumeration queries again.
        foreach (var document in new CheckDB().GetDocuments())
        {
            yield return document.ToModel();
        }
    }

    // Display Count
    public long GetDocumentCount()
    {
        return new CheckDB().GetDocumentsCount();
    }

    // Display List of Paginated Objects
    public IEnumerable<CommonLayer.Data.Model.Taxes.Check> GetCheckList(int pageSize, int pageNumber)
    {
        // Paging values go to CheckDB unchecked. Zero, negative or out-of-range values get
        // whatever CheckDB does with them.
        foreach (var document in new CheckDB().GetDocuments(pageSize, pageNumber))
        {
            yield return document.ToModel();
        }
    }

    // Display List of Searched Results
    public IEnumerable<CommonLayer.Data.API.Taxes.Check> Search(CommonLayer.Data.Filter.Taxes.Check filter)
    {
        // Not an iterator, so the query is built right away. Results are API types, not the Model
        // types the list methods return.
        return new CheckDB().Search(filter);
    }

    // Display Singe Model
    public CommonLayer.Data.Model.Taxes.Check GetCheck(string soid)
    {
        return new CheckDB().GetCheck(soid);
    }

    // Save Document
    public string SaveCheck(CommonLayer.Data.Model.Taxes.Check check)
    {
        return new CheckDB().SaveCheck(check);
    }

    // Delete Document
    public void DeleteCheck(string soid)
    {
        new CheckDB().Delete(soid);
    }

    /// <summary>
    /// Forwards to CheckDB.Clear with no guard or confirmation.
    /// </summary>
    public void Clear()
    {
        new CheckDB().Clear();
    }
}
