namespace jalneLin.Filing.DataLayer.MongoDB.Taxes;

// Reads and writes the Payment collection
public class PaymentDB : DocumentDB<Model.Payment>
{
    // The records whose Name contains the filter's text, in any case
    public IEnumerable<CommonLayer.Data.API.Taxes.Payment> Search(CommonLayer.Data.Filter.Taxes.Payment filter)
    {
        return FindByName(filter.Name).Select(document => document.ToAPI()).ToList();
    }

    // The record with that id, or null
    public CommonLayer.Data.Model.Taxes.Payment GetPayment(string soid)
    {
        return FindById(soid)?.ToModel();
    }

    // Inserts a new record or replaces the stored one; returns its id
    public string SavePayment(CommonLayer.Data.Model.Taxes.Payment payment)
    {
        return Save(new Model.Payment { Name = payment.Name }, payment.Id);
    }
}
