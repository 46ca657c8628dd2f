/*
 * Carries the next expected delivery date and the still-open quantity for one product, identified
 * by its product id plus three attribute value numbers. It is a plain data holder with no logic.
 * All fields start at their type defaults, so PrpValue is DateTime.MinValue until it is set.
 */
using System;

namespace PELLATOR.Business.Objects.Delivery
{
   [Serializable()]
   public class NextDeliveryDate : IDeliveryDate
    {
        #region IDeliveryDate Members

        /// <summary>
        /// Backing field for PrpProductId, despite its generic name.
        /// </summary>
        private int mId;
        public int PrpProductId {
            get { return mId; }
            set { mId = value; }
        }

        private int mAttribute1ValueNr;
        public int PrpAttribute1ValueNr {
            get { return mAttribute1ValueNr; }
            set { mAttribute1ValueNr = value; }
        }

        private int mAttribute2ValueNr;
        public int PrpAttribute2ValueNr 
        {
            get { return mAttribute2ValueNr; }
            set { mAttribute2ValueNr = value; }
        }

        private int mAttribute3ValueNr;
        public int PrpAttribute3ValueNr 
        {
            get { return mAttribute3ValueNr; }
            set { mAttribute3ValueNr = value; }
        }

        private DateTime mNextDeliveryDate;
        public System.DateTime PrpValue {
            get { return mNextDeliveryDate; }
            set { mNextDeliveryDate = value; }
        }

        private decimal mQuantityOpen;
        public decimal PrpQuantityOpen {
            get { return mQuantityOpen; }
            set { mQuantityOpen = value; }
        }

        #endregion
    }

}
