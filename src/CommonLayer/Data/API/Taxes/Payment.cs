namespace jalneLin.Filing.CommonLayer.Data.API.Taxes;

// A Payment as a search result
public class Payment
{
    public string Id { get; set; }

    public string Name { get; set; }
}
