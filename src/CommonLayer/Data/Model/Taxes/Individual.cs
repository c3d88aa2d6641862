namespace jalneLin.Filing.CommonLayer.Data.Model.Taxes;

// A Individual record as the manager returns and saves it
public class Individual
{
    // The soid: a MongoDB ObjectId as text, empty for a record not saved yet
    public string Id { get; set; }

    public string Name { get; set; }
}
