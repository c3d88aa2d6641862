/*
 * Passes ListData operations through to ListDataDB, with every method creating its own ListDataDB
 * so calls share no state. Listing is done by iterators that convert each document to the model
 * type one at a time as the caller enumerates. The remaining methods hand back ListDataDB's result
 * directly, or nothing for delete and clear.
 */
using jalneLin.Filing.CommonLayer.Data.Filter.Taxes;
using jalneLin.Filing.CommonLayer.Data.Model.Taxes;
using jalneLin.Filing.CommonLayer.Data.API.Taxes;
using jalneLin.Filing.DataLayer.MongoDB.Taxes;
using jalneLin.Filing.DataLayer.MongoDB.Taxes.Model;

namespace jalneLin.Filing.DataAccessLayer.Taxes;

// Manager class to handle operations for ListData entities
public class ListDataManager
{
    // Display List of Objects
    public IEnumerable<CommonLayer.Data.Model.Taxes.ListData> GetListDataList()
    {
        foreach (var document in new ListDataDB().GetDocuments())
        {
            yield return document.ToModel();
        }
    }

    // Display Count
    public long GetDocumentCount()
    {
        return new ListDataDB().GetDocumentsCount();
    }

    // Display List of Paginated Objects
    public IEnumerable<CommonLayer.Data.Model.Taxes.ListData> GetListDataList(int pageSize, int pageNumber)
    {
        // pageSize and pageNumber are not checked here, so any error they cause surfaces on the
        // first MoveNext rather than at this call.
        foreach (var document in new ListDataDB().GetDocuments(pageSize, pageNumber))
        {
            yield return document.ToModel();
        }
    }

    // Display List of Searched Results
    public IEnumerable<CommonLayer.Data.API.Taxes.ListData> Search(CommonLayer.Data.Filter.Taxes.ListData filter)
    {
        return new ListDataDB().Search(filter);
    }

    // Display Singe Model
    public CommonLayer.Data.Model.Taxes.ListData GetListData(string soid)
    {
        // No conversion happens here; the model comes straight from ListDataDB.GetListData.
        return new ListDataDB().GetListData(soid);
    }

    // Save Document
    public string SaveListData(CommonLayer.Data.Model.Taxes.ListData listData)
    {
        return new ListDataDB().SaveListData(listData);
    }

    // Delete Document
    public void DeleteListData(string soid)
    {
        new ListDataDB().Delete(soid);
    }

    public void Clear()
    {
        new ListDataDB().Clear();
    }
}
