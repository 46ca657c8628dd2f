/*
 * Lists the kinds of business document, with Unknown as the zero default.
 */
namespace PELLATOR.Business.Objects.BusinessTransactions
{
    public enum eBusinessTransaction
    {
        Unknown = 0,
        Task = 1,
        ShippingNote = 2,
        Invoice = 3,
        CreditNote = 4
    }
}
