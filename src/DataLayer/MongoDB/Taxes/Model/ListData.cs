namespace jalneLin.Filing.DataLayer.MongoDB.Taxes.Model;

// A ListData as stored in its collection
public class ListData : Document
{
    // The stored record as the manager returns it
    public CommonLayer.Data.Model.Taxes.ListData ToModel()
    {
        return new CommonLayer.Data.Model.Taxes.ListData { Id = Id.ToString(), Name = Name };
    }

    // The stored record as a search result
    public CommonLayer.Data.API.Taxes.ListData ToAPI()
    {
        return new CommonLayer.Data.API.Taxes.ListData { Id = Id.ToString(), Name = Name };
    }
}
