namespace jalneLin.Filing.CommonLayer.Data.Filter.Taxes;

// What a Check search matches
public class Check
{
    // Text the Name contains, in any case; empty matches all
    public string Name { get; set; }
}
