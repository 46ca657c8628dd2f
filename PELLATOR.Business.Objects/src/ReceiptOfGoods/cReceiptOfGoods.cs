/*
 * Carries one goods receipt: a location number, an order number, a transaction key, delivery and
 * transaction dates, and a list of product positions. The constructor fills every field, so none
 * is null and both dates start at the same fixed value instead of default(DateTime).
 */
using System;
using System.Collections.Generic;
using PELLATOR.Business.Objects.Products;

namespace PELLATOR.Business.Objects.ReceiptOfGoods
{
    [Serializable()]
    public class cReceiptOfGoods
    {
        private string mGLN;
        private DateTime mDeliveryDate;
        private string mOrderNr;
        private string mTransactionKey;
        private DateTime mTransactionDate;
        private List<cProductPosition> mPositions;

        public cReceiptOfGoods()
        {
            this.mGLN = string.Empty;
            this.mOrderNr = string.Empty;
            this.mTransactionKey = string.Empty;
            // Both dates share this initial value. Code that asks whether a date has been set must
            // compare against it, not against DateTime.MinValue.
            this.mDeliveryDate = new DateTime(1899, 12, 31, 0, 0, 0);
            this.mTransactionDate = new DateTime(1899, 12, 31, 0, 0, 0);
            this.mPositions = new List<cProductPosition>();
        }

        public string PrpGlobalLocationNumber
        {
            get { return this.mGLN; }
            set { this.mGLN = value; }
        }

        public DateTime PrpDeliveryDate
        {
            get { return this.mDeliveryDate; }
            set { this.mDeliveryDate = value; }
        }

        public string PrpOrderNr
        {
            get { return this.mOrderNr; }
            set { this.mOrderNr = value; }
        }

        public string PrpTransactionKey
        {
            get { return this.mTransactionKey; }
            set { this.mTransactionKey = value; }
        }
        
        public DateTime PrpTransactionDate
        {
            get { return this.mTransactionDate; }
            set { this.mTransactionDate = value; }
        }

        /// <summary>
        /// Read-only reference: positions are added to the returned list itself, and the list
        /// cannot be replaced.
        /// </summary>
        public List<cProductPosition> PrpPositions
        {
            get { return this.mPositions; }
        }
    }
}
