namespace jalneLin.Filing.CommonLayer.Data.API.Taxes;

// A Individual as a search result
public class Individual
{
    public string Id { get; set; }

    public string Name { get; set; }
}
