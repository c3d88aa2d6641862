namespace jalneLin.Filing.CommonLayer.Data.Filter.Taxes;

// What a Preparer search matches
public class Preparer
{
    // Text the Name contains, in any case; empty matches all
    public string Name { get; set; }
}
