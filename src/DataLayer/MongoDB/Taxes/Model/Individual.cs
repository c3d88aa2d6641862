namespace jalneLin.Filing.DataLayer.MongoDB.Taxes.Model;

// A Individual as stored in its collection
public class Individual : Document
{
    // The stored record as the manager returns it
    public CommonLayer.Data.Model.Taxes.Individual ToModel()
    {
        return new CommonLayer.Data.Model.Taxes.Individual { Id = Id.ToString(), Name = Name };
    }

    // The stored record as a search result
    public CommonLayer.Data.API.Taxes.Individual ToAPI()
    {
        return new CommonLayer.Data.API.Taxes.Individual { Id = Id.ToString(), Name = Name };
    }
}
