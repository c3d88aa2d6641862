namespace jalneLin.Filing.CommonLayer.Data.Filter.Taxes;

// What a Individual search matches
public class Individual
{
    // Text the Name contains, in any case; empty matches all
    public string Name { get; set; }
}
