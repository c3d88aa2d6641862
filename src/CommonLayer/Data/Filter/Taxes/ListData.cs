namespace jalneLin.Filing.CommonLayer.Data.Filter.Taxes;

// What a ListData search matches
public class ListData
{
    // Text the Name contains, in any case; empty matches all
    public string Name { get; set; }
}
