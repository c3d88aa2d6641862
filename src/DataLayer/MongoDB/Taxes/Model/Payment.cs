namespace jalneLin.Filing.DataLayer.MongoDB.Taxes.Model;

// A Payment as stored in its collection
public class Payment : Document
{
    // The stored record as the manager returns it
    public CommonLayer.Data.Model.Taxes.Payment ToModel()
    {
        return new CommonLayer.Data.Model.Taxes.Payment { Id = Id.ToString(), Name = Name };
    }

    // The stored record as a search result
    public CommonLayer.Data.API.Taxes.Payment ToAPI()
    {
        return new CommonLayer.Data.API.Taxes.Payment { Id = Id.ToString(), Name = Name };
    }
}
