namespace jalneLin.Filing.CommonLayer.Data.API.Taxes;

// A Check as a search result
public class Check
{
    public string Id { get; set; }

    public string Name { get; set; }
}
