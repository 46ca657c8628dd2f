/*
 * Enumerates the kinds of payment method; Unknown is zero, so an unset IPayMethod type reads as
 * Unknown.
 */
namespace PELLATOR.Business.Objects.Payment
{
    public enum ePayMethod
    {
        Unknown = 0,
        Cash = 1,
        CreditCard = 2,
        DebitNote = 3,
        EC_Cash = 4,
        Prepaid = 5,
        Voucher = 6,
        BankCollection = 7, //Lastschrift
        CashOnDelivery = 8, //Nachnahme
        PayPal = 9,
        Transfer = 10,
        DirectEBank = 11,
        UserDefined = 12
    }
}
