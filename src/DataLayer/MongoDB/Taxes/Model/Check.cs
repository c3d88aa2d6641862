namespace jalneLin.Filing.DataLayer.MongoDB.Taxes.Model;

// A Check as stored in its collection
public class Check : Document
{
    // The stored record as the manager returns it
    public CommonLayer.Data.Model.Taxes.Check ToModel()
    {
        return new CommonLayer.Data.Model.Taxes.Check { Id = Id.ToString(), Name = Name };
    }

    // The stored record as a search result
    public CommonLayer.Data.API.Taxes.Check ToAPI()
    {
        return new CommonLayer.Data.API.Taxes.Check { Id = Id.ToString(), Name = Name };
    }
}
