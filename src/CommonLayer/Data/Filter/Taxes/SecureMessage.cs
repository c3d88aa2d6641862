namespace jalneLin.Filing.CommonLayer.Data.Filter.Taxes;

// What a SecureMessage search matches
public class SecureMessage
{
    // Text the Name contains, in any case; empty matches all
    public string Name { get; set; }
}
