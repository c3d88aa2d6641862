/*
 * Holds the id, stored as BSON _id, and Name that every stored record shares.
 */
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;

namespace jalneLin.Filing.DataLayer.MongoDB.Taxes.Model;

// What every stored record holds
public abstract class Document
{
    [BsonId]
    public ObjectId Id { get; set; }

    public string Name { get; set; }
}
