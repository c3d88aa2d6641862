namespace jalneLin.Filing.CommonLayer.Data.API.Taxes;

// A TaxForm as a search result
public class TaxForm
{
    public string Id { get; set; }

    public string Name { get; set; }
}
