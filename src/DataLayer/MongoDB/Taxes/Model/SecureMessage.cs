namespace jalneLin.Filing.DataLayer.MongoDB.Taxes.Model;

// A SecureMessage as stored in its collection
public class SecureMessage : Document
{
    // The stored record as the manager returns it
    public CommonLayer.Data.Model.Taxes.SecureMessage ToModel()
    {
        return new CommonLayer.Data.Model.Taxes.SecureMessage { Id = Id.ToString(), Name = Name };
    }

    // The stored record as a search result
    public CommonLayer.Data.API.Taxes.SecureMessage ToAPI()
    {
        return new CommonLayer.Data.API.Taxes.SecureMessage { Id = Id.ToString(), Name = Name };
    }
}
