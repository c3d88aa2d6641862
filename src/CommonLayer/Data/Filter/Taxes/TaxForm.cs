namespace jalneLin.Filing.CommonLayer.Data.Filter.Taxes;

// What a TaxForm search matches
public class TaxForm
{
    // Text the Name contains, in any case; empty matches all
    public string Name { get; set; }
}
