namespace jalneLin.Filing.CommonLayer.Data.Filter.Taxes;

// What a Payment search matches
public class Payment
{
    // Text the Name contains, in any case; empty matches all
    public string Name { get; set; }
}
