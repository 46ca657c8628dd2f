/*
 * Describes one line of an order with its article data, quantity, pricing and free-text extras.
 * cOrder reads PrpUnitPrice, PrpAmount and PrpVATCode to compute its totals and its VAT sum, and
 * does not look at the discount fields. Every property is virtual and settable, and none of them
 * validates its value.
 */
using System;

namespace PELLATOR.Business.Objects.Orders
{
    [Serializable()]
    public class cOrderPosition : IOrderPosition
    {
        #region constructors

        public cOrderPosition()
        {
            mPositionType = eOrderPosition.Unknown;
            mArticleNumber = string.Empty;
            mDescription = string.Empty;
            mModelId = 0;
            // Amount is a decimal, so fractional quantities are possible. Because it starts at 0,
            // a new position adds nothing to the totals in cOrder until a quantity is set.
            mAmount = 0;
            // The VAT code defaults to 1, not 0. cOrder.CalculatePositionsVatSum passes this code
            // to the tax calculator together with the dictionary it was given.
            mVATCode = 1;
            mUnitPrice = 0;
            mDiscountPercent = 0;
            mDiscountValue = 0;
            mGiftWrap = string.Empty;
            mRemarks = string.Empty;
        }

        
        #endregion

        #region members
        private eOrderPosition mPositionType;
        private string mArticleNumber;
        private string mDescription;
        private int mModelId;
        private decimal mAmount;
        private int mVATCode;
        private decimal mUnitPrice;
        private decimal mDiscountPercent;
        private decimal mDiscountValue;
        private string mGiftWrap;
        private string mRemarks;

        #endregion

        #region properties

        public virtual eOrderPosition PrpPositionType {
            get => mPositionType;
            set => mPositionType = value;
        }

        public virtual string PrpArticleNumber {
            get => mArticleNumber;
            set => mArticleNumber = value;
        }

        public virtual string PrpDescription {
            get => mDescription;
            set => mDescription = value;
        }

        public virtual int PrpModelId {
            get => mModelId;
            set => mModelId = value;
        }

        public virtual decimal PrpAmount {
            get => mAmount;
            set => mAmount = value;
        }

        public virtual int PrpVATCode {
            get => mVATCode;
            set => mVATCode = value;
        }

        public virtual decimal PrpUnitPrice {
            get => mUnitPrice;
            set => mUnitPrice = value;
        }

        public virtual decimal PrpDiscountPercent {
            get => mDiscountPercent;
            set => mDiscountPercent = value;
        }

        public virtual decimal PrpDiscountValue {
            get => mDiscountValue;
            set => mDiscountValue = value;
        }
        
        public virtual string PrpGiftWrap {
            get => mGiftWrap;
            set => mGiftWrap = value;
        }

        public virtual string PrpRemarks {
            get => mRemarks;
            set => mRemarks = value;
        }
        
        #endregion
    }
}
