using System.Text.RegularExpressions;
using jalneLin.Filing.DataLayer.MongoDB.Taxes.Model;
using MongoDB.Bson;
using MongoDB.Driver;

namespace jalneLin.Filing.DataLayer.MongoDB.Taxes;

// What every entity's DB class does with its collection, named after the document class
public abstract class DocumentDB<TDocument> where TDocument : Document
{
    private readonly IMongoCollection<TDocument> collection =
        TaxesDatabase.Database.GetCollection<TDocument>(typeof(TDocument).Name);

    // Every record, in stored order
    public List<TDocument> GetDocuments()
    {
        return collection.Find(FilterDefinition<TDocument>.Empty).ToList();
    }

    // How many records are stored
    public long GetDocumentsCount()
    {
        return collection.CountDocuments(FilterDefinition<TDocument>.Empty);
    }

    // One page of records in stored order; pageNumber counts from 1
    public List<TDocument> GetDocuments(int pageSize, int pageNumber)
    {
        return collection.Find(FilterDefinition<TDocument>.Empty)
            .Skip((pageNumber - 1) * pageSize).Limit(pageSize).ToList();
    }

    // Removes the record with that id
    public void Delete(string soid)
    {
        collection.DeleteOne(ById(ObjectId.Parse(soid)));
    }

    // Removes every record of this entity
    public void Clear()
    {
        collection.DeleteMany(FilterDefinition<TDocument>.Empty);
    }

    // The records whose Name contains the text literally, in any case; empty or null matches all
    protected List<TDocument> FindByName(string name)
    {
        var filter = string.IsNullOrEmpty(name)
            ? FilterDefinition<TDocument>.Empty
            : Builders<TDocument>.Filter.Regex(document => document.Name, new BsonRegularExpression(Regex.Escape(name), "i"));
        return collection.Find(filter).ToList();
    }

    // The record with that id, or null
    protected TDocument FindById(string soid)
    {
        return collection.Find(ById(ObjectId.Parse(soid))).FirstOrDefault();
    }

    // Stores the document under soid, or under a new id where soid is empty; returns the id
    protected string Save(TDocument document, string soid)
    {
        document.Id = string.IsNullOrEmpty(soid) ? ObjectId.GenerateNewId() : ObjectId.Parse(soid);
        collection.ReplaceOne(ById(document.Id), document, new ReplaceOptions { IsUpsert = true });
        return document.Id.ToString();
    }

    // Matches the record with that id
    private static FilterDefinition<TDocument> ById(ObjectId id)
    {
        return Builders<TDocument>.Filter.Eq(document => document.Id, id);
    }
}
