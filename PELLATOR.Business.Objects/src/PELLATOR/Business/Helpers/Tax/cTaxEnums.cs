namespace PELLATOR.Business.Helpers.Tax
{
    /// <summary>
    /// German MWST Codes. Normally should be outbounded, but due to heavy usage throughout system it is left here
    /// </summary>
    public enum eVatCode
    {
        /// <summary>
        /// Starts at 1; there is no member for 0, so a default eVatCode is not one of the named
        /// codes.
        /// </summary>
        Code1 = 1,
        Code2 = 2, //gets 19%
        Code3 = 3, //aggregated
        Code4 = 4,
        Code5 = 5,
        Code6 = 6,
        Code7 = 7, //gets 7% - a lot of usage throughout system
        Code8 = 8,
        Code9 = 9 //higher vat-value static within bll
    }

    /// <summary>
    /// Tells whether position prices already contain VAT (Inclusive) or have it added (Exclusive).
    /// </summary>
    public enum eVatState
    {
        Inclusive = 0,
        Exclusive = 1
    }
}
