namespace jalneLin.Filing.DataLayer.MongoDB.Taxes;

// Reads and writes the Individual collection
public class IndividualDB : DocumentDB<Model.Individual>
{
    // The records whose Name contains the filter's text, in any case
    public IEnumerable<CommonLayer.Data.API.Taxes.Individual> Search(CommonLayer.Data.Filter.Taxes.Individual filter)
    {
        return FindByName(filter.Name).Select(document => document.ToAPI()).ToList();
    }

    // The record with that id, or null
    public CommonLayer.Data.Model.Taxes.Individual GetIndividual(string soid)
    {
        return FindById(soid)?.ToModel();
    }

    // Inserts a new record or replaces the stored one; returns its id
    public string SaveIndividual(CommonLayer.Data.Model.Taxes.Individual individual)
    {
        return Save(new Model.Individual { Name = individual.Name }, individual.Id);
    }
}
