namespace jalneLin.Filing.CommonLayer.Data.API.Taxes;

// A Report as a search result
public class Report
{
    public string Id { get; set; }

    public string Name { get; set; }
}
