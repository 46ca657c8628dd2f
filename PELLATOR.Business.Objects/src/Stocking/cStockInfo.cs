/*
 * Plain holder for a model's stock, backlogs, availability, external stock and next delivery time.
 * Unlike cProductAvailability, PrpAvailability is stored as assigned and is never derived from the
 * other figures.
 */
using System;

namespace PELLATOR.Business.Objects.Stocking
{
    [Serializable()]
    public class cStockInfo
    {
        private int articleId;
        private int mModelId;
        private decimal mStock;
        private decimal mBusinessBacklog;
        private decimal mOrderBacklog;
        private decimal mAvailability;
        private decimal mExternalStock;
        /// <summary>
        /// Not initialized, so it holds default(DateTime) until set, not the fixed date that other
        /// classes here start with.
        /// </summary>
        private DateTime mNextDelivery;

        /// <summary>
        /// Every number starts at 0.
        /// </summary>
        public cStockInfo()
        {
        }

        public int PrpArticleId
        {
            get { return articleId; }
            set { articleId = value; }
        }

        public int PrpModelId
        {
            get { return mModelId; }
            set { mModelId = value; }
        }

        public decimal PrpStock
        {
            get { return mStock; }
            set { mStock = value; }
        }

        public decimal PrpBusinessBacklog
        {
            get { return mBusinessBacklog; }
            set { mBusinessBacklog = value; }
        }

        public decimal PrpOrderBacklog
        {
            get { return mOrderBacklog; }
            set { mOrderBacklog = value; }
        }

        public decimal PrpAvailability
        {
            get { return mAvailability; }
            set { mAvailability = value; }
        }

        public decimal PrpExternalStock
        {
            get { return mExternalStock; }
            set { mExternalStock = value; }
        }

        public DateTime PrpNextDelivery
        {
            get { return mNextDelivery; }
            set { mNextDelivery = value; }
        }
    }
}
