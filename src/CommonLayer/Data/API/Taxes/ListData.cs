namespace jalneLin.Filing.CommonLayer.Data.API.Taxes;

// A ListData as a search result
public class ListData
{
    public string Id { get; set; }

    public string Name { get; set; }
}
