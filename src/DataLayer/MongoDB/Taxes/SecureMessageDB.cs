namespace jalneLin.Filing.DataLayer.MongoDB.Taxes;

// Reads and writes the SecureMessage collection
public class SecureMessageDB : DocumentDB<Model.SecureMessage>
{
    // The records whose Name contains the filter's text, in any case
    public IEnumerable<CommonLayer.Data.API.Taxes.SecureMessage> Search(CommonLayer.Data.Filter.Taxes.SecureMessage filter)
    {
        return FindByName(filter.Name).Select(document => document.ToAPI()).ToList();
    }

    // The record with that id, or null
    public CommonLayer.Data.Model.Taxes.SecureMessage GetSecureMessage(string soid)
    {
        return FindById(soid)?.ToModel();
    }

    // Inserts a new record or replaces the stored one; returns its id
    public string SaveSecureMessage(CommonLayer.Data.Model.Taxes.SecureMessage secureMessage)
    {
        return Save(new Model.SecureMessage { Name = secureMessage.Name }, secureMessage.Id);
    }
}
