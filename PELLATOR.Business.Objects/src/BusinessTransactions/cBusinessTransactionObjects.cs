/*
 * Models a business transaction as a base class that holds customer, delivery, payment, VAT,
 * position and package data. Each transaction kind is a subclass that overrides PrpType; the task
 * and invoice kinds also add a payment list. The base constructor gives every string and list
 * member a non-null start value, so callers can read or append without null checks. ReceiptNr is
 * the only validated member, and GetTotalPositionsSum is the only computed value.
 */
using System;
using System.Collections.Generic;
using PELLATOR.Business.Objects.Persons;
using PELLATOR.Business.Objects.Payment;
using PELLATOR.Business.Objects.Delivery;
using PELLATOR.Business.Helpers.Tax;
using PELLATOR.Business.Objects.Delivery.Packages;

namespace PELLATOR.Business.Objects.BusinessTransactions
{
    /// <summary>
    /// Defines the OBJECT oriented business transaction.
    /// </summary>
    [Serializable()]
    public class cBusinessTransaction : IIdentifiable
    {
        private int mTransactionSubsidiary;
        private DateTime mTransactionDate;
        private string mCustomerOrderId;
        private string mOrderId;
        private string mTransactionId;
        private string mCompleteTransactionId;

        private IPerson mPerson;
        private IDeliveryMethod mDeliveryType;
        private decimal mDeliveryCosts;
        private decimal mDeliveryWrapCosts;
        private List<IPayMedium> mPayMedia;
        private eVatState mVATState;
        /// <summary>
        /// Summed by GetTotalPositionsSum. Callers can replace this list through PrpPositions,
        /// while the pay media list can only be changed in place.
        /// </summary>
        private IList<cTransactionProductPosition> mPositions;
        private string mBranch;
        private int mArticlePriceGroup;
        private string mRemarks;
        private DateTime mOrderDate;
        /// <summary>
        /// Stored on its own; GetTotalPositionsSum does not subtract it.
        /// </summary>
        private decimal mTotalDiscount;
        private string mCurrency;
        private IPaymentCondtion mPaymentCondition;
        private string mTenant;
        private string mReceiptNr;

        public cBusinessTransaction()
        {
            PrpId = 0;
            mTransactionSubsidiary = 0;
            mCustomerOrderId = string.Empty;
            mOrderId = string.Empty;
            mTransactionId = string.Empty;
            mCompleteTransactionId = string.Empty;
            mBranch = string.Empty;
            mRemarks = string.Empty;
            mCurrency = string.Empty;
            mVATState = eVatState.Inclusive;
            // Order and transaction dates start at the same fixed minimum that Period uses for its
            // default start, not at DateTime.MinValue.
            mOrderDate = new DateTime(1899, 12, 31);
            mTransactionDate = new DateTime(1899, 12, 31);
            mPayMedia = new List<IPayMedium>();
            mPositions = new List<cTransactionProductPosition>();
            // A default payment condition object, so PrpPaymentCondition is non-null until a
            // caller replaces it.
            mPaymentCondition = new cPaymentCondition();
            mTenant = string.Empty;
            Packages = new List<Package>();
            // This assignment goes through the ReceiptNr setter, so the trim and length rules
            // apply from construction on, and the backing field is never null afterwards.
            ReceiptNr = string.Empty;
        }

        #region Virtuals
        public int PrpId
        {
            get;
            set;
        }

        public virtual string PrpCustomerOrderId
        {
            get { return mCustomerOrderId; }
            set { mCustomerOrderId = value; }
        }

        public string PrpOrderId
        {
            get { return mOrderId; }
            set { mOrderId = value; }
        }

        public virtual string PrpTransactionID
        {
            get { return mTransactionId; }
            set { mTransactionId = value; }
        }

        public virtual string PrpCompleteTransactionID
        {
            get { return mCompleteTransactionId; }
            set { mCompleteTransactionId = value; }
        }

        public virtual int PrpTransactionSubsidiaryNr
        {
            get { return mTransactionSubsidiary; }
            set { mTransactionSubsidiary = value; }
        }

        /// <summary>
        /// The base class reports Unknown. Each subclass below overrides this with its own kind, so
        /// the runtime type decides the value and it cannot be set.
        /// </summary>
        public virtual eBusinessTransaction PrpType
        {
            get { return eBusinessTransaction.Unknown; }
        }

        public virtual DateTime PrpTransactionDate
        {
            get { return mTransactionDate; }
            set { mTransactionDate = value; }
        }

        public virtual IPerson PrpCustomer
        {
            get { return mPerson; }
            set { mPerson = value; }
        }

        public virtual IDeliveryMethod PrpDeliveryType
        {
            get { return mDeliveryType; }
            set { mDeliveryType = value; }
        }

        public virtual decimal PrpDeliveryCosts
        {
            get { return mDeliveryCosts; }
            set { mDeliveryCosts = value; }
        }

        public virtual decimal PrpDeliveryWrapCosts
        {
            get { return mDeliveryWrapCosts; }
            set { mDeliveryWrapCosts = value; }
        }

        /// <summary>
        /// Returns the list created in the constructor; callers add and remove pay media on it
        /// directly.
        /// </summary>
        public List<IPayMedium> PrpPayMedia
        {
            get { return mPayMedia; }
        }

        public virtual eVatState PrpVATState
        {
            get { return mVATState; }
            set { mVATState = value; }
        }

        public virtual IList<cTransactionProductPosition> PrpPositions
        {
            get { return mPositions; }
            set { mPositions = value; }
        }

        public virtual string PrpBranch
        {
            get { return mBranch; }
            set { mBranch = value; }
        }

        public int PrpArticlePriceGroup
        {
            get { return mArticlePriceGroup; }
            set { mArticlePriceGroup = value; }
        }

        public DateTime PrpOrderDate
        {
            get { return mOrderDate; }
            set { mOrderDate = value; }
        }

        public decimal PrpTotalDiscount
        {
            get { return mTotalDiscount; }
            set { mTotalDiscount = value; }
        }

        public string PrpRemarks
        {
            get { return mRemarks; }
            set { mRemarks = value; }
        }

        public string PrpCurrency
        {
            get { return mCurrency; }
            set { mCurrency = value; }
        }

        public virtual IPaymentCondtion PrpPaymentCondition
        {
            get { return mPaymentCondition; }
            set { mPaymentCondition = value; }
        }

        public virtual string PrpTenant
        {
            get { return mTenant; }
            set { mTenant = value; }
        }

        public virtual List<Package> Packages
        {
            get;
            set;
        }

        /// <summary>
        /// Null is rejected, then the value is trimmed before the length check. For example, "  ABC
        /// " is stored as "ABC", while "  12345678901 " still throws because eleven characters
        /// remain after trimming.
        /// </summary>
        public string ReceiptNr
        {
            get
            {
                return mReceiptNr;
            }
            set
            {
                if (value == null)
                {
                    throw new InvalidOperationException("The receipt number must not be null!");
                }

                value = value.Trim();

                if (value.Length > 10)
                {
                    throw new InvalidOperationException("The receipt number must not exceed 10 characters!");
                }

                mReceiptNr = value;
            }
        }
        #endregion


        /// <summary>
        /// Sums the total of all transaction positions.
        /// </summary>
        /// <returns></returns>
        public decimal GetTotalPositionsSum()
        {
            decimal total = 0;

            // Each position adds price times amount, with the amount converted to decimal, so a
            // price of 2.50 with amount 3 adds 7.50. Delivery costs and the total discount are not
            // included, and an empty list yields 0. PrpPositions must not be null when this runs.
            foreach (cTransactionProductPosition position in PrpPositions)
            {                
                total = total + (position.PrpPrice * (decimal)position.PrpAmount);
            }

            return total;
        }
    }

    /// <summary>
    /// Task transaction. It meets IPayable by exposing its own payment list, which the constructor
    /// creates empty.
    /// </summary>
    [Serializable()]
    public class cTaskTransaction : cBusinessTransaction, IPayable
    {
        private List<IPayment> mPayments;

        public cTaskTransaction()
        {
            mPayments = new List<IPayment>();
        }

        #region Virtuals
        public override eBusinessTransaction PrpType
        {
            get { return eBusinessTransaction.Task; }
        }

        public IList<IPayment> PrpPayments
        {
            get { return mPayments;  }
        }
        #endregion
    }

    /// <summary>
    /// Shipping note transaction; only the reported type differs from the base.
    /// </summary>
    [Serializable()]
    public class cShippingNoteTransaction : cBusinessTransaction
    {
        public cShippingNoteTransaction()
        {}

        #region Virtuals
        public override eBusinessTransaction PrpType
        {
            get { return eBusinessTransaction.ShippingNote; }
        }
        #endregion
    }

    /// <summary>
    /// Invoice transaction, with the same payment list arrangement as the task transaction.
    /// </summary>
    [Serializable()]
    public class cInvoiceTransaction : cBusinessTransaction, IPayable
    {
        private List<IPayment> mPayments;

        public cInvoiceTransaction()
        {
            mPayments = new List<IPayment>();
        }

        #region Virtuals
        public override eBusinessTransaction PrpType
        {
            get { return eBusinessTransaction.Invoice; }
        }

        public IList<IPayment> PrpPayments
        {
            get { return mPayments; }
        }
        #endregion
    }

    /// <summary>
    /// Credit note transaction. PrpHasGoodsMovement starts as true and is the only member it adds
    /// to the base.
    /// </summary>
    [Serializable()]
    public class cCreditNoteTransaction : cBusinessTransaction
    {
        public cCreditNoteTransaction()
        {
            PrpHasGoodsMovement = true;
        }

        #region Virtuals
        public override eBusinessTransaction PrpType
        {
            get { return eBusinessTransaction.CreditNote; }
        }
        #endregion

        public bool PrpHasGoodsMovement
        {
            get;
            set;
        }
    }
}
