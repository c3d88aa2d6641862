namespace jalneLin.Filing.DataLayer.MongoDB.Taxes;

// Reads and writes the TaxForm collection
public class TaxFormDB : DocumentDB<Model.TaxForm>
{
    // The records whose Name contains the filter's text, in any case
    public IEnumerable<CommonLayer.Data.API.Taxes.TaxForm> Search(CommonLayer.Data.Filter.Taxes.TaxForm filter)
    {
        return FindByName(filter.Name).Select(document => document.ToAPI()).ToList();
    }

    // The record with that id, or null
    public CommonLayer.Data.Model.Taxes.TaxForm GetTaxForm(string soid)
    {
        return FindById(soid)?.ToModel();
    }

    // Inserts a new record or replaces the stored one; returns its id
    public string SaveTaxForm(CommonLayer.Data.Model.Taxes.TaxForm taxForm)
    {
        return Save(new Model.TaxForm { Name = taxForm.Name }, taxForm.Id);
    }
}
