/*
 * Immutable stock figure for one article and model: the constructor sets all three values and the
 * properties only read them.
 */
using System;

namespace PELLATOR.Business.Objects.Stocking
{
    [Serializable()]
    public class cStock
    {
        private int mArticleId;
        private int mModelId;
        /// <summary>
        /// Exposed as PrpValue and has no setter, so a changed stock needs a new instance.
        /// </summary>
        private decimal mStockValue;

        public cStock(int articleId, int modelId, decimal stockValue)
        {
            mArticleId = articleId;
            mModelId = modelId;
            mStockValue = stockValue;
        }

        public int PrpArticleId
        {
            get { return mArticleId; }
        }

        public int PrpModelId
        {
            get { return mModelId; }
        }

        public decimal PrpValue
        {
            get { return mStockValue; }
        }
    }
}
