/*
 * Holds one serializable stock movement: subsidiary, EANs, date, amount, trigger id and model id.
 * Each value sits in a private field behind a plain property.
 */
using System;
using System.Collections.Generic;


namespace PELLATOR.Business.Objects.Stocking
{
    [Serializable]
    public class cStockTransaction
    {
        /// <summary>
        /// Starts with subsidiary 0, an empty EAN list so callers can add without a null check, and
        /// a fixed default date instead of DateTime.MinValue.
        /// </summary>
        public cStockTransaction()
        {
            mSubsidiaryNumber = 0;
            mManufacturerEANs = new List<string>();
            mDate = new DateTime(1899, 12, 31);
        }

        private int mSubsidiaryNumber;
        public int PrpSubsidiaryNumber
        {
            get { return mSubsidiaryNumber; }
            set { mSubsidiaryNumber = value; }
        }

        private IList<string> mManufacturerEANs;
        public IList<string> PrpManufacturerEANs
        {
            get { return mManufacturerEANs; }
            // Accepts any IList, including null, and replaces the empty list set by the
            // constructor.
            set { mManufacturerEANs = value; }
        }

        private string mDorretorEAN;
        public string PrpDorretorEAN
        {
            get { return mDorretorEAN; }
            set { mDorretorEAN = value; }
        }

        private DateTime mDate;
        public DateTime PrpDate
        {
            get { return mDate; }
            set { mDate = value; }
        }

        /// <summary>
        /// The amount has no sign or range check.
        /// </summary>
        private decimal mAmount;
        public decimal PrpAmount
        {
            get { return mAmount; }
            set { mAmount = value; }
        }

        private int mTriggerId;
        public int PrpRelatedTriggerId
        {
            get { return mTriggerId; }
            set { mTriggerId = value; }
        }

        private int mModelId;
        public int PrpModelId
        {
            get { return mModelId; }
            set { mModelId = value; }
        }
    }
}
