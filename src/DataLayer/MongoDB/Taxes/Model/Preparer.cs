namespace jalneLin.Filing.DataLayer.MongoDB.Taxes.Model;

// A Preparer as stored in its collection
public class Preparer : Document
{
    // The stored record as the manager returns it
    public CommonLayer.Data.Model.Taxes.Preparer ToModel()
    {
        return new CommonLayer.Data.Model.Taxes.Preparer { Id = Id.ToString(), Name = Name };
    }

    // The stored record as a search result
    public CommonLayer.Data.API.Taxes.Preparer ToAPI()
    {
        return new CommonLayer.Data.API.Taxes.Preparer { Id = Id.ToString(), Name = Name };
    }
}
