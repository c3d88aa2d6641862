// What a caller of the back end does, through IndividualManager
using jalneLin.Filing.DataAccessLayer.Taxes;
using Filter = jalneLin.Filing.CommonLayer.Data.Filter.Taxes;
using Model = jalneLin.Filing.CommonLayer.Data.Model.Taxes;

// A fresh manager; the records it reads and writes stay in the server between runs.
var manager = new IndividualManager();
// Clearing first makes the count, list, page and search below show only the three records saved
// next.
manager.Clear();
// ToList runs every save once, in order, and keeps the returned ids; a lazy Select would save
// again each time ids is read.
var ids = new[] { "Ann Lee", "Bob Stone", "Cara Lee" }
    .Select(name => manager.SaveIndividual(new Model.Individual { Name = name })).ToList();

Console.WriteLine($"count: {manager.GetDocumentCount()}");
Console.WriteLine($"list: {string.Join(", ", manager.GetIndividualList().Select(i => i.Name))}");
// With three records and pages of two, page 2 holds only the third saved name.
Console.WriteLine($"page 2 of size 2: {string.Join(", ", manager.GetIndividualList(2, 2).Select(i => i.Name))}");
Console.WriteLine($"search \"lee\": {string.Join(", ", manager.Search(new Filter.Individual { Name = "lee" }).Select(i => i.Name))}");
// ids[1] is the id returned by the second save.
var individual = manager.GetIndividual(ids[1]);
Console.WriteLine($"get {individual.Id}: {individual.Name}");
manager.DeleteIndividual(ids[1]);
Console.WriteLine($"count after delete: {manager.GetDocumentCount()}");
