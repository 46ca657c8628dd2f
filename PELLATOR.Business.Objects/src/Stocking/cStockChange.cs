using System;

namespace PELLATOR.Business.Objects.Stocking
{
    /// <summary>
    /// the stock movement data structure for dms interfaces - not for internal use
    /// </summary>
    [Serializable()]
    public class cStockChange
    {
        /// <summary>
        /// Carries the subsidiary, article price group, transfer id, branch, transfer date, EAN
        /// code and amount of one movement. Every value has a defined starting point set by the
        /// constructor or by the field type.
        /// </summary>
        private int mSubsidiaryNumber;
        private int mArticlePriceGroup;
        private string mTransferId;
        private string mBranch;
        private DateTime mTransferDate;
        private string mEanCode;
        private decimal mAmount;

        public cStockChange()
        {
            this.mSubsidiaryNumber = 0;
            // The price group starts at 1, not 0, while the subsidiary starts at 0 and the amount
            // stays 0.
            this.mArticlePriceGroup = 1;
            this.mTransferId = string.Empty;
            this.mBranch = string.Empty;
            this.mEanCode = string.Empty;
            // Fixed initial date instead of default(DateTime); code that compares transfer dates
            // must expect this value on an unset instance.
            this.mTransferDate = new DateTime(1899, 12, 31, 0, 0, 0);
        }

        /// <summary>
        /// Reads and writes mTransferId; there is no separate identifier field.
        /// </summary>
        public string PrpIdentifiaction
        {
            get { return this.mTransferId; }
            set { this.mTransferId = value; }
        }

        public int PrpSubsidiaryNr
        {
            get { return this.mSubsidiaryNumber; }
            set { this.mSubsidiaryNumber = value; }
        }

        public int PrpArticlePriceGroup
        {
            get { return this.mArticlePriceGroup; }
            set { this.mArticlePriceGroup = value; }
        }


        public string PrpBranch
        {
            get { return this.mBranch; }
            set { this.mBranch = value; }
        }

        public DateTime PrpTransferDate
        {
            get { return this.mTransferDate; }
            set { this.mTransferDate = value; }
        }

        public string PrpEanCode
        {
            get { return this.mEanCode; }
            set { this.mEanCode = value; }
        }

        public decimal PrpAmount
        {
            get { return this.mAmount; }
            set { this.mAmount = value; }
        }
    }
}
