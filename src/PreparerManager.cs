/*
 * Passes Preparer operations through to PreparerDB, building a fresh PreparerDB in every method so
 * calls hold no shared state. Both list methods are iterators that run their query on first
 * enumeration and convert each document to the model type as it is yielded. Other results come
 * straight from PreparerDB without change.
 */
using jalneLin.Filing.CommonLayer.Data.Filter.Taxes;
using jalneLin.Filing.CommonLayer.Data.Model.Taxes;
using jalneLin.Filing.DataLayer.MongoDB.Taxes;
using jalneLin.Filing.DataLayer.MongoDB.Taxes.Model;

namespace jalneLin.Filing.DataAccessLayer.Taxes;

// Manager class to handle operations for Preparer entities
public class PreparerManager
{
    // Display List of Objects
    public IEnumerable<CommonLayer.Data.Model.Taxes.Preparer> GetPreparerList()
    {
        foreach (var document in new PreparerDB().GetDocuments())
        {
            yield return document.ToModel();
        }
    }

    // Display Count
    public long GetDocumentCount()
    {
        // The count comes from its own separate call, so nothing ties it to the items returned by
        // a list enumerated at another time.
        return new PreparerDB().GetDocumentsCount();
    }

    // Display List of Paginated Objects
    public IEnumerable<CommonLayer.Data.Model.Taxes.Preparer> GetPreparerList(int pageSize, int pageNumber)
    {
        // The page query is deferred until enumeration starts and runs again on every new
        // enumeration.
        foreach (var document in new PreparerDB().GetDocuments(pageSize, pageNumber))
        {
            yield return document.ToModel();
        }
    }

    // Display List of Searched Results
    public IEnumerable<CommonLayer.Data.API.Taxes.Preparer> Search(CommonLayer.Data.Filter.Taxes.Preparer filter)
    {
        return new PreparerDB().Search(filter);
    }

    // Display Singe Model
    public CommonLayer.Data.Model.Taxes.Preparer GetPreparer(string soid)
    {
        return new PreparerDB().GetPreparer(soid);
    }

    // Save Document
    public string SavePreparer(CommonLayer.Data.Model.Taxes.Preparer preparer)
    {
        return new PreparerDB().SavePreparer(preparer);
    }

    // Delete Document
    public void DeletePreparer(string soid)
    {
        new PreparerDB().Delete(soid);
    }

    public void Clear()
    {
        new PreparerDB().Clear();
    }
}
