namespace jalneLin.Filing.CommonLayer.Data.API.Taxes;

// A SecureMessage as a search result
public class SecureMessage
{
    public string Id { get; set; }

    public string Name { get; set; }
}
