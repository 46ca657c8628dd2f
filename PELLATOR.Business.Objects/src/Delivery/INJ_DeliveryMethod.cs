/*
 * Declares the delivery method and delivery date contracts, plus a serializable delivery method
 * class that only stores an id, a shortcut and a description in backing fields.
 */
using System;
using System.Linq;
				
namespace PELLATOR.Business.Objects.Delivery
{
    //Deliveryinjections are supposed to be separated from normal deliverymethod (often database relevant)
    public interface IDeliveryMethod : IIdentifiable
    {
        string PrpShortcut { get; set; }
        string PrpDescription { get; set; }
    }

    public interface IDeliveryDate
    {
        int PrpProductId { get; set; }
        DateTime PrpValue { get; set; }
    }

    /// <summary>
    /// Marked Serializable so that serializers which honor the attribute can write it. All three
    /// properties are plain get/set pairs with no checks, so null or empty strings are kept as
    /// given.
    /// </summary>
    [Serializable]
    public class cDeliveryMethod : IDeliveryMethod, IIdentifiable
    {
        #region Properties

        private int mId;
        public int PrpId
        {
            get { return mId; }
            set { mId = value; }
        }

        private string mShortcut;
        public string PrpShortcut
        {
            get { return mShortcut; }
            set { mShortcut = value; }
        }

        private string mDescription;
        public string PrpDescription
        {
            get { return mDescription; }
            set { mDescription = value; }
        }
        #endregion
    }
}
