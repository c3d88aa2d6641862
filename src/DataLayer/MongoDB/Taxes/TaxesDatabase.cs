using MongoDB.Driver;

namespace jalneLin.Filing.DataLayer.MongoDB.Taxes;

// The one client of the process and its Taxes database
internal static class TaxesDatabase
{
    // MONGODB_CONNECTION names the server, else the one on this machine
    public static readonly IMongoDatabase Database = new MongoClient(
        Environment.GetEnvironmentVariable("MONGODB_CONNECTION") ?? "mongodb://localhost:27017").GetDatabase("Taxes");
}
