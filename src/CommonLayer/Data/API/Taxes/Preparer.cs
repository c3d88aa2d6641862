namespace jalneLin.Filing.CommonLayer.Data.API.Taxes;

// A Preparer as a search result
public class Preparer
{
    public string Id { get; set; }

    public string Name { get; set; }
}
