/*
 * Holds the order-level data of an order: the parties involved, the dates, payment and delivery
 * details, the origin, pricing settings, extra costs, and commission and tenant information. The
 * constructor fills every reference field with an empty object, an empty list or an empty string,
 * so readers can use them without null checks unless a setter later assigns null. The list
 * properties have getters only, so callers add to the returned lists instead of replacing them.
 * PrpPositionsVatState is what cOrder.CalculatePositionsVatSum hands to the tax calculation for
 * every position.
 */
using System;
using System.Collections.Generic;

using PELLATOR.Business.Objects.Persons;
using PELLATOR.Business.Objects.Payment;
using PELLATOR.Business.Objects.Delivery;
using PELLATOR.Business.Helpers.Tax;
using PELLATOR.Business.Objects.Products;


namespace PELLATOR.Business.Objects.Orders
{
    /// <summary>
    ///     Repräsentiert Order
    /// </summary>
    [Serializable()]
    public class cOrderHeader : IOrderHeader
    {
         
        #region members

        private IPerson mPerson;
        private IPerson mOrderedBy;
        private DateTime mOrderDate;
        private List<IPayMedium> mPayMediumList;
        private List<IPayment> mPayments;
        private IDeliveryMethod mDeliveryMethod;
        private decimal mDeliveryCosts;
        private decimal mDeliveryWrapCosts;
        private IOrigin mOrigin;
        private string mExternalOrderNumber;
        /// <summary>
        /// Set to Exclusive in the constructor and passed by cOrder into the VAT calculation for
        /// every position.
        /// </summary>
        private eVatState mPostionVatState;
        private decimal mTotalDiscount;
        private eArticlePriceGroup mPriceGroup;
        private List<IAdditionalOrderCosts> mAdditionalCosts;
        private DateTime mDesiredDelivery;
        private string mCustomerOrderId;
        private string mRemarks;
        private IPaymentCondtion mPaymentCondition;
        private string mBranch;
        private string mProvisionParty;
        private decimal mProvisionPercent;
        private string mTenant;
        private string mLanguage;

        #endregion

        #region properties

        public virtual IPerson PrpPerson {
            get => mPerson;
            set => mPerson = value;
        }

        public virtual IPerson PrpOrderedBy {
            get => mOrderedBy;
            set => mOrderedBy = value;
        }

        public virtual DateTime PrpDate {
            get => mOrderDate;
            set => mOrderDate = value;
        }

        /// <summary>
        /// A read-only reference to the list created in the constructor. Entries are added through
        /// this list; the list itself cannot be swapped out.
        /// </summary>
        public virtual List<IPayMedium> PrpPayMedia => mPayMediumList;

        public virtual List<IPayment> PrpPayments => mPayments;

        public virtual IDeliveryMethod PrpDeliveryMethod {
            get => mDeliveryMethod;
            set => mDeliveryMethod = value;
        }

        public virtual decimal PrpDeliveryCosts {
            get => mDeliveryCosts;
            set => mDeliveryCosts = value;
        }

        /// <summary>
        /// Unlike most properties here, PrpDeliveryWrapCosts and PrpTotalDiscount are not virtual,
        /// so a subclass cannot override them.
        /// </summary>
        public decimal PrpDeliveryWrapCosts {
            get => this.mDeliveryWrapCosts;
            set => this.mDeliveryWrapCosts = value;
        }

        public virtual IOrigin PrpOrigin {
            get => mOrigin;
            set => mOrigin = value;
        }

        public virtual string PrpExternalOrderNumber {
            get => mExternalOrderNumber;
            set => mExternalOrderNumber = value;
        }

        public virtual eVatState PrpPositionsVatState {
            get => mPostionVatState;
            set => mPostionVatState = value;
        }

        public virtual eArticlePriceGroup PrpPriceGroup {
            get => this.mPriceGroup;
            set => this.mPriceGroup = value;
        }

        /// <summary>
        /// Read-only like PrpPayMedia; cAdditionalOrderCosts entries are appended to this list.
        /// </summary>
        public virtual List<IAdditionalOrderCosts> PrpAddtionalCosts => this.mAdditionalCosts;

        public virtual DateTime PrpDesiredDelivery {
            get => this.mDesiredDelivery;
            set => this.mDesiredDelivery = value;
        }

        public virtual string PrpCustomerOrderId {
            get => this.mCustomerOrderId;
            set => this.mCustomerOrderId = value;
        }

        public virtual string PrpRemarks {
            get => this.mRemarks;
            set => this.mRemarks = value;
        }

        public virtual IPaymentCondtion PrpPaymentCondition {
            get => this.mPaymentCondition;
            set => this.mPaymentCondition = value;
        }

        public virtual string PrpBranch {
            get => this.mBranch;
            set => this.mBranch = value;
        }

        public virtual string PrpProvisionParty {
            get => this.mProvisionParty;
            set => this.mProvisionParty = value;
        }

        public virtual decimal PrpProvisionPercent {
            get => this.mProvisionPercent;
            set => this.mProvisionPercent = value;
        }

        public decimal PrpTotalDiscount {
            get => this.mTotalDiscount;
            set => this.mTotalDiscount = value;
        }

        public virtual string PrpTenant {
            get => mTenant;
            set => mTenant = value;
        }

        public virtual string PrpLanguage {
            get => this.mLanguage;
            set => this.mLanguage = value;
        }

        #endregion

        #region constructors

        public cOrderHeader()
        {
            // mPerson and mOrderedBy get separate empty cNaturalPerson instances, so changing one
            // does not change the other.
            mPerson = new cNaturalPerson();
            mOrderedBy = new cNaturalPerson();
            // The order date starts at the same fixed placeholder as mDesiredDelivery rather than
            // at DateTime.MinValue, so code that tests for an unset date must compare against that
            // value.
            mOrderDate = new DateTime(1899,12,31);
            mPayMediumList = new List<IPayMedium>();
            mPayments = new List<IPayment>();
            // The delivery method, origin and payment condition also start as default-constructed
            // objects, so consumers of the header can read their properties without null checks.
            mDeliveryMethod = new cDeliveryMethod();
            this.mOrigin = new cOrigin();
            // The external order number, customer order id, remarks, branch, provision party,
            // tenant and language all start as empty strings rather than null.
            mExternalOrderNumber= string.Empty;
            mPostionVatState = eVatState.Exclusive;
            this.mPriceGroup = eArticlePriceGroup.Unknown;
            mAdditionalCosts = new List<IAdditionalOrderCosts>();
            mDesiredDelivery = new DateTime(1899,12,31);
            mCustomerOrderId = string.Empty;
            mRemarks = string.Empty;
            mPaymentCondition = new cPaymentCondition();
            this.mBranch = string.Empty;
            this.mProvisionParty = string.Empty;
            mTenant = string.Empty;
            mLanguage = string.Empty;
            // mDeliveryCosts, mTotalDiscount and mProvisionPercent are not set here and stay at
            // their default 0, which matches this explicit zero.
            this.mDeliveryWrapCosts = 0m;
        }    
        #endregion

        

    }
}
