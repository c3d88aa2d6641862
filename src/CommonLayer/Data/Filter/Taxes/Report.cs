namespace jalneLin.Filing.CommonLayer.Data.Filter.Taxes;

// What a Report search matches
public class Report
{
    // Text the Name contains, in any case; empty matches all
    public string Name { get; set; }
}
