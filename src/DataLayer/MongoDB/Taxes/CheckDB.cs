namespace jalneLin.Filing.DataLayer.MongoDB.Taxes;

// Reads and writes the Check collection
public class CheckDB : DocumentDB<Model.Check>
{
    // The records whose Name contains the filter's text, in any case
    public IEnumerable<CommonLayer.Data.API.Taxes.Check> Search(CommonLayer.Data.Filter.Taxes.Check filter)
    {
        return FindByName(filter.Name).Select(document => document.ToAPI()).ToList();
    }

    // The record with that id, or null
    public CommonLayer.Data.Model.Taxes.Check GetCheck(string soid)
    {
        return FindById(soid)?.ToModel();
    }

    // Inserts a new record or replaces the stored one; returns its id
    public string SaveCheck(CommonLayer.Data.Model.Taxes.Check check)
    {
        return Save(new Model.Check { Name = check.Name }, check.Id);
    }
}
