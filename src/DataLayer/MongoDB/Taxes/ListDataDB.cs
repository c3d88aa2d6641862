namespace jalneLin.Filing.DataLayer.MongoDB.Taxes;

// Reads and writes the ListData collection
public class ListDataDB : DocumentDB<Model.ListData>
{
    // The records whose Name contains the filter's text, in any case
    public IEnumerable<CommonLayer.Data.API.Taxes.ListData> Search(CommonLayer.Data.Filter.Taxes.ListData filter)
    {
        return FindByName(filter.Name).Select(document => document.ToAPI()).ToList();
    }

    // The record with that id, or null
    public CommonLayer.Data.Model.Taxes.ListData GetListData(string soid)
    {
        return FindById(soid)?.ToModel();
    }

    // Inserts a new record or replaces the stored one; returns its id
    public string SaveListData(CommonLayer.Data.Model.Taxes.ListData listData)
    {
        return Save(new Model.ListData { Name = listData.Name }, listData.Id);
    }
}
