/*
 * Passes SecureMessage operations through to SecureMessageDB, building a new SecureMessageDB in
 * every method so no state is kept between calls. The two list methods are iterators that convert
 * each document to the model type as the caller enumerates. Search, fetch and save return
 * SecureMessageDB's result unchanged, and delete and clear return nothing.
 */
using jalneLin.Filing.CommonLayer.Data.Filter.Taxes;
using jalneLin.Filing.CommonLayer.Data.Model.Taxes;
using jalneLin.Filing.CommonLayer.Data.API.Taxes;
using jalneLin.Filing.DataLayer.MongoDB.Taxes;
using jalneLin.Filing.DataLayer.MongoDB.Taxes.Model;

namespace jalneLin.Filing.DataAccessLayer.Taxes;

// Manager class to handle operations for SecureMessage entities
public class SecureMessageManager
{
    // Display List of Objects
    public IEnumerable<CommonLayer.Data.Model.Taxes.SecureMessage> GetSecureMessageList()
    {
        foreach (var document in new SecureMessageDB().GetDocuments())
        {
            yield return document.ToModel();
        }
    }

    // Display Count
    public long GetDocumentCount()
    {
        return new SecureMessageDB().GetDocumentsCount();
    }

    // Display List of Paginated Objects
    public IEnumerable<CommonLayer.Data.Model.Taxes.SecureMessage> GetSecureMessageList(int pageSize, int pageNumber)
    {
        // pageSize and pageNumber reach SecureMessageDB unchecked, and only once enumeration
        // starts, so their errors show up then.
        foreach (var document in new SecureMessageDB().GetDocuments(pageSize, pageNumber))
        {
            yield return document.ToModel();
        }
    }

    // Display List of Searched Results
    public IEnumerable<CommonLayer.Data.API.Taxes.SecureMessage> Search(CommonLayer.Data.Filter.Taxes.SecureMessage filter)
    {
        // Search results keep the API type and skip the per-document conversion the list methods
        // apply.
        return new SecureMessageDB().Search(filter);
    }

    // Display Singe Model
    public CommonLayer.Data.Model.Taxes.SecureMessage GetSecureMessage(string soid)
    {
        return new SecureMessageDB().GetSecureMessage(soid);
    }

    // Save Document
    public string SaveSecureMessage(CommonLayer.Data.Model.Taxes.SecureMessage secureMessage)
    {
        return new SecureMessageDB().SaveSecureMessage(secureMessage);
    }

    // Delete Document
    public void DeleteSecureMessage(string soid)
    {
        // Whatever SecureMessageDB.Delete does for the given soid is passed through, with no check
        // or result here.
        new SecureMessageDB().Delete(soid);
    }

    public void Clear()
    {
        new SecureMessageDB().Clear();
    }
}
