/*
 * Declares how cProperty values are loaded by config id and business object id and how they are
 * saved, and lists the property types.
 */
namespace PELLATOR.Business.Objects.Properties
{
    public interface IPropertyManager
    {
        cProperty GetProperty(int configID, int businessObjectId);
        void SaveProperty(cProperty property);
        /// <summary>
        /// An overload that also takes a flag for writing a change history entry and the text of
        /// that entry; the one-argument overload takes neither.
        /// </summary>
        void SaveProperty(cProperty property, bool writeChangehistory, string changehistoryentry);
    }

    public enum ePropertyType
    {
        unknown = 0,
        FreeType = 1,
        Webcampain = 2,
        Season = 3,
        CountryLockout = 4,
        FreightCharge = 5,
        Sex = 6,
        WebState = 7,
        Statistic = 8,
        Material = 9,
        Collection = 10,
        BinLocation = 11,
        Client = 12,
        ListpurchasepriceCalc = 13,
        NumberofLabels = 14,
        CustomsnrCH = 15,
        CustomsnrCHRU = 16,
        WebSegment = 17,
        Brand = 18,
        PendingProductState = 19,
        DeliveryState = 20,
        decimalplace = 21,
        PricePreset = 22,
        Quality = 23
    }
}
