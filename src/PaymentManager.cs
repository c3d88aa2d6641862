/*
 * Passes Payment operations through to PaymentDB, creating a new PaymentDB in every method so
 * nothing is shared between calls. The list methods yield the documents one by one, converting
 * each to the model type. Search, fetch and save return PaymentDB's results as they are, and
 * delete and clear return nothing.
 */
using jalneLin.Filing.CommonLayer.Data.Filter.Taxes;
using jalneLin.Filing.CommonLayer.Data.Model.Taxes;
using jalneLin.Filing.CommonLayer.Data.API.Taxes;
using jalneLin.Filing.DataLayer.MongoDB.Taxes;
using jalneLin.Filing.DataLayer.MongoDB.Taxes.Model;

namespace jalneLin.Filing.DataAccessLayer.Taxes;

// Manager class to handle operations for Payment entities
public class PaymentManager
{
    // Display List of Objects
    public IEnumerable<CommonLayer.Data.Model.Taxes.Payment> GetPaymentList()
    {
        foreach (var document in new PaymentDB().GetDocuments())
        {
            // Conversion happens per item as it is yielded, so a caller that stops early never
            // converts the remaining documents.
            yield return document.ToModel();
        }
    }

    // Display Count
    public long GetDocumentCount()
    {
        return new PaymentDB().GetDocumentsCount();
    }

    // Display List of Paginated Objects
    public IEnumerable<CommonLayer.Data.Model.Taxes.Payment> GetPaymentList(int pageSize, int pageNumber)
    {
        foreach (var document in new PaymentDB().GetDocuments(pageSize, pageNumber))
        {
            yield return document.ToModel();
        }
    }

    // Display List of Searched Results
    public IEnumerable<CommonLayer.Data.API.Taxes.Payment> Search(CommonLayer.Data.Filter.Taxes.Payment filter)
    {
        return new PaymentDB().Search(filter);
    }

    // Display Singe Model
    public CommonLayer.Data.Model.Taxes.Payment GetPayment(string soid)
    {
        return new PaymentDB().GetPayment(soid);
    }

    // Save Document
    public string SavePayment(CommonLayer.Data.Model.Taxes.Payment payment)
    {
        // The returned string is whatever PaymentDB.SavePayment gives back, passed on unchanged.
        return new PaymentDB().SavePayment(payment);
    }

    // Delete Document
    public void DeletePayment(string soid)
    {
        new PaymentDB().Delete(soid);
    }

    public void Clear()
    {
        new PaymentDB().Clear();
    }
}
