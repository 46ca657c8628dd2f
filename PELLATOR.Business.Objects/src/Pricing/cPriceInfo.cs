/*
 * A product price extended with a person id, a price group, a from-amount and a validity range.
 * Article, model and value go to cProductPrice. The extra fields start at 0 and DateTime.MinValue
 * until set.
 */
using System;

namespace PELLATOR.Business.Objects.Pricing
{
    [Serializable]
    public class cPriceInfo : cProductPrice
    {
        /// <summary>
        /// Has no parameterless constructor, so article id, model id and price must be given.
        /// </summary>
        public cPriceInfo(int articleId, int modelId, decimal priceValue)
            : base(articleId, modelId, priceValue)
        {

        }

        private int mPersonId;
        public int PrpPersonId
        {
            get { return mPersonId; }
            set { mPersonId = value; }
        }

        private int mPriceGroup;
        public int PrpPriceGroup
        {
            get { return mPriceGroup; }
            set { mPriceGroup = value; }
        }

        private decimal mFromAmount;
        public decimal PrpFromAmount
        {
            get { return mFromAmount; }
            set { mFromAmount = value; }
        }

        /// <summary>
        /// Stored independently of mValidUntil. Nothing here checks that the range is ordered.
        /// </summary>
        private DateTime mValidFrom;
        public DateTime PrpValidFrom
        {
            get { return mValidFrom; }
            set { mValidFrom = value; }
        }

        private DateTime mValidUntil;
        public DateTime PrpValidUntil
        {
            get { return mValidUntil; }
            set { mValidUntil = value; }
        }
    }
}
