/*
 * Plain serializable record that links a product to a vendor with an order duration and an order
 * number, all held as unvalidated ints.
 */
using System;

namespace PELLATOR.Business.Objects.Products
{
    [Serializable()]
    public class cPurchaseDetails : IPurchaseDetails
    {
        private int mProductId;
        private int mVendorId;
        private int mOrderDuration;
        private int mOrderNumber;

        /// <summary>
        /// Leaves all four values at 0 until they are set through the properties.
        /// </summary>
        public cPurchaseDetails()
        {
        }

        /// <summary>
        /// Copies the arguments unchanged, with no range or consistency checks.
        /// </summary>
        public cPurchaseDetails(int productId, int vendorId, int orderDuration, int orderNumber)
        {
            this.mProductId = productId;
            this.mVendorId = vendorId;
            this.mOrderDuration = orderDuration;
            this.mOrderNumber = orderNumber;
        }

        public virtual int PrpProductId
        {
            get { return this.mProductId; }
            set { this.mProductId = value; }
        }

        public virtual int PrpVendorId
        {
            get { return this.mVendorId; }
            set { this.mVendorId = value; }
        }

        public virtual int PrpOrderDuration
        {
            get { return this.mOrderDuration; }
            set { this.mOrderDuration = value; }
        }
        
        public virtual int PrpOrderNumber
        {
            get { return this.mOrderNumber; }
            set { this.mOrderNumber = value; }
        }
    }
}
