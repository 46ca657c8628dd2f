/*
 * Stores an article id, a model id and a price value. All three are required by the only
 * constructor and can be changed afterwards through the setters.
 */
using System;

namespace PELLATOR.Business.Objects.Pricing
{
    [Serializable]
    public class cProductPrice : IProductPrice
    {
        /// <summary>
        /// The arguments are stored without checks, so zero or negative ids and values are kept as
        /// given.
        /// </summary>
        public cProductPrice(int articleId, int modelId, decimal value)
        {
            this.mArticleId = articleId;
            this.mModelId = modelId;
            this.mValue = value;
        }

        private int mArticleId;
        public int PrpArticleId
        {
            get { return mArticleId; }
            set { mArticleId = value; }
        }

        private int mModelId;
        public int PrpModelId
        {
            get { return mModelId; }
            set { mModelId = value; }
        }

        private decimal mValue;
        public decimal PrpValue
        {
            get { return mValue; }
            set { mValue = value; }
        }
    }
}
