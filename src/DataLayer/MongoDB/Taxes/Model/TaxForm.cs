namespace jalneLin.Filing.DataLayer.MongoDB.Taxes.Model;

// A TaxForm as stored in its collection
public class TaxForm : Document
{
    // The stored record as the manager returns it
    public CommonLayer.Data.Model.Taxes.TaxForm ToModel()
    {
        return new CommonLayer.Data.Model.Taxes.TaxForm { Id = Id.ToString(), Name = Name };
    }

    // The stored record as a search result
    public CommonLayer.Data.API.Taxes.TaxForm ToAPI()
    {
        return new CommonLayer.Data.API.Taxes.TaxForm { Id = Id.ToString(), Name = Name };
    }
}
