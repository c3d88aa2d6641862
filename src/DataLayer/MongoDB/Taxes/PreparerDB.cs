namespace jalneLin.Filing.DataLayer.MongoDB.Taxes;

// Reads and writes the Preparer collection
public class PreparerDB : DocumentDB<Model.Preparer>
{
    // The records whose Name contains the filter's text, in any case
    public IEnumerable<CommonLayer.Data.API.Taxes.Preparer> Search(CommonLayer.Data.Filter.Taxes.Preparer filter)
    {
        return FindByName(filter.Name).Select(document => document.ToAPI()).ToList();
    }

    // The record with that id, or null
    public CommonLayer.Data.Model.Taxes.Preparer GetPreparer(string soid)
    {
        return FindById(soid)?.ToModel();
    }

    // Inserts a new record or replaces the stored one; returns its id
    public string SavePreparer(CommonLayer.Data.Model.Taxes.Preparer preparer)
    {
        return Save(new Model.Preparer { Name = preparer.Name }, preparer.Id);
    }
}
