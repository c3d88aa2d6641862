namespace jalneLin.Filing.DataLayer.MongoDB.Taxes.Model;

// A Report as stored in its collection
public class Report : Document
{
    // The stored record as the manager returns it
    public CommonLayer.Data.Model.Taxes.Report ToModel()
    {
        return new CommonLayer.Data.Model.Taxes.Report { Id = Id.ToString(), Name = Name };
    }

    // The stored record as a search result
    public CommonLayer.Data.API.Taxes.Report ToAPI()
    {
        return new CommonLayer.Data.API.Taxes.Report { Id = Id.ToString(), Name = Name };
    }
}
