/*
 * Customer role of a person. It records when the person became a customer, price groups, wholesale
 * and retail flags, discounts, cash-discount terms, payment, credit and locking data, and sales
 * details. The role type is fixed to Customer, and AsRole lets holders of the generic role
 * interface cast to a concrete role through RoleHelper. Most string fields start empty and the
 * dates start at a fixed value, while numbers and flags start at zero or false. Values are stored
 * as given, with no range or combination checks.
 */
using System;
using PELLATOR.Business.Objects.Persons;
using System.Collections.Generic;

namespace PELLATOR.Business.Objects.Roles
{
    [Serializable()]
    public class cRoleCustomer : IRole<IPerson, ePersonRoleType>
    {
        #region content

        #region common
        /// <summary>
        /// Person who owns this role; it stays null after the parameterless constructor until
        /// PrpRoleActor is set.
        /// </summary>
        private IPerson mRoleOwner;
        private DateTime mCustomerSince = new DateTime(1899, 12, 31, 0, 0, 0);
        private int mPriceGroup;
        private string mVendorCustomerNumber = string.Empty;

        private bool mIsWholeSale;
        private bool mIsRetailSale;
        /// <summary>
        /// Not initialized at declaration. Both constructors create the list, but the public setter
        /// can replace it with any list, including null.
        /// </summary>
        private List<string> mCustomerKeywords;
        private string mSalesman = string.Empty;

        private decimal mDiscountRetailSale;
        private decimal mDiscountWholesale;
        /// <summary>
        /// Two cash-discount tiers, each made of a day count and a percentage. Nothing orders the
        /// tiers or relates them to each other.
        /// </summary>
        private int mCashDiscount1Days;
        private int mCashDiscount2Days;
        private decimal mCashDiscount1Percent;
        private decimal mCashDiscount2Percent;

        private int mAfterTaxDays;
        private int mValutaDays;

        /// <summary>
        /// Lock date and reason are free values; this class derives no locked state from them.
        /// </summary>
        private DateTime mLockedSince = new DateTime(1899, 12, 31, 0, 0, 0);
        private string mLockReason = string.Empty;

        private bool mHasCashPayment;
        private decimal mCreditLimit;
        /// <summary>
        /// Held as a string rather than a bool, and starts empty.
        /// </summary>
        private string mHasInvoicesInclusiveVAT = string.Empty;
        private bool mHasFactoring;
        private string mFactoringAccountNr = string.Empty;
        private string mResponsiblePerson = string.Empty;
        
        #endregion
        #region sales

        private string mCurrency = string.Empty;
        private string mCustomerGroup = string.Empty;
        private int mEmployeeCount;

        /// <summary>
        /// Kept separate from mPriceGroup; neither value influences the other.
        /// </summary>
        private int mPriceGroupSpecialPrice;
        private string mCreditCardNr = string.Empty;
        private string mPayMethodWholeSale = string.Empty;
        private string mDeliveryMethod = string.Empty;
        
        #endregion
        #endregion

        #region construction

        /// <summary>
        /// Leaves both sale flags false and the owner null, unlike the three-argument constructor.
        /// </summary>
        public cRoleCustomer()
        {
            this.mCustomerKeywords = new List<string>();
        }

        /// <summary>
        /// Marks the customer as both wholesale and retail by default. The date goes through the
        /// property, which has the same effect as assigning the field.
        /// </summary>
        public cRoleCustomer(IPerson roleOwner, DateTime customerSince, int priceGroup)
        {
            this.mRoleOwner = roleOwner;
            this.PrpCustomerSince = customerSince;
            this.mPriceGroup = priceGroup;
            this.mIsWholeSale = true;
            this.mIsRetailSale = true;
            this.mCustomerKeywords = new List<string>();
        }

        #endregion

        #region properties

        public DateTime PrpCustomerSince
        {
            get { return this.mCustomerSince; }
            set { this.mCustomerSince = value; }
        }
        public IPerson PrpRoleActor
        {
            get
            {
                return this.mRoleOwner;
            }
            set
            {
                this.mRoleOwner = value;
            }
        }

        public ePersonRoleType PrpRoleType
        {
            // Constant with no setter, so a cRoleCustomer always reports Customer whatever data it
            // holds.
            get { return ePersonRoleType.Customer; }
        }

        public int PrpPriceGroup
        {
            get
            {
                return this.mPriceGroup;
            }
            set
            {
                this.mPriceGroup = value;
            }
        }

        public bool PrpIsWholeSale
        {
            get { return this.mIsWholeSale; }
            set { this.mIsWholeSale = value; }
        }

        public bool PrpIsRetailSale
        {
            get { return this.mIsRetailSale; }
            set { this.mIsRetailSale = value; }
        }

        public string PrpVendorCustomerNumber
        {
            get { return this.mVendorCustomerNumber; }
            set { this.mVendorCustomerNumber = value; }
        }

        public List<string> PrpCustomerKeywords
        {
            // Returns the live list, so editing it changes this role's keywords.
            get { return this.mCustomerKeywords; }
            set { this.mCustomerKeywords = value; }
        }

        public string PrpSalesman
        {
            get { return this.mSalesman; }
            set { this.mSalesman = value; }
        }

        public decimal PrpDiscountRetailSale
        {
            get { return this.mDiscountRetailSale; }
            set { this.mDiscountRetailSale = value; }
        }

        public decimal PrpDiscountWholesale
        {
            get { return this.mDiscountWholesale; }
            set { this.mDiscountWholesale = value; }
        }

        public int PrpCashDiscount1Days
        {
            get { return this.mCashDiscount1Days; }
            set { this.mCashDiscount1Days = value; }
        }

        public int PrpCashDiscount2Days
        {
            get { return this.mCashDiscount2Days; }
            set { this.mCashDiscount2Days = value; }
        }

        public decimal PrpCashDiscount1Percent
        {
            get { return this.mCashDiscount1Percent; }
            set { this.mCashDiscount1Percent = value; }
        }

        public decimal PrpCashDiscount2Percent
        {
            get { return this.mCashDiscount2Percent; }
            set { this.mCashDiscount2Percent = value; }
        }

        public int PrpAfterTaxDays
        {
            get { return this.mAfterTaxDays; }
            set { this.mAfterTaxDays = value; }
        }

        public int PrpValutaDays
        {
            get { return this.mValutaDays; }
            set { this.mValutaDays = value; }
        }

        public DateTime PrpLockedSince
        {
            get { return this.mLockedSince; }
            set { this.mLockedSince = value; }
        }

        public string PrpLockReason
        {
            get { return this.mLockReason; }
            set { this.mLockReason = value; }
        }

        public bool PrpHasCashPayment
        {
            get { return this.mHasCashPayment; }
            set { this.mHasCashPayment = value; }
        }

        public decimal PrpCreditLimit
        {
            get { return this.mCreditLimit; }
            set { this.mCreditLimit = value; }
        }

        public string PrpHasInvoicesInclusiveVAT
        {
            get { return this.mHasInvoicesInclusiveVAT; }
            set { this.mHasInvoicesInclusiveVAT = value; }
        }

        public bool PrpHasFactoring
        {
            get { return this.mHasFactoring; }
            set { this.mHasFactoring = value; }
        }

        public string PrpFactoringAccountNr
        {
            get { return this.mFactoringAccountNr; }
            set { this.mFactoringAccountNr = value; }
        }

        public string PrpResponsiblePerson
        {
            get { return this.mResponsiblePerson; }
            set { this.mResponsiblePerson = value; }
        }

        public string PrpCurrency
        {
            get { return this.mCurrency; }
            set { this.mCurrency = value; }
        }

        public string PrpCustomerGroup
        {
            get { return this.mCustomerGroup; }
            set { this.mCustomerGroup = value; }
        }

        public string PrpCreditCardNr
        {
            get { return this.mCreditCardNr; }
            set { this.mCreditCardNr = value; }
        }

        public string PrpPayMethodWholeSale
        {
            get { return this.mPayMethodWholeSale; }
            set { this.mPayMethodWholeSale = value; }
        }

        public string PrpDeliveryMethod
        {
            get { return this.mDeliveryMethod; }
            set { this.mDeliveryMethod = value; }
        }

        public int PrpEmployeeCount
        {
            get { return this.mEmployeeCount; }
            set { this.mEmployeeCount = value; }
        }

        public int PrpPriceGroupSpecialPrice
        {
            get { return this.mPriceGroupSpecialPrice; }
            set { this.mPriceGroupSpecialPrice = value; }
        }

        #endregion
        #region as Role

        public bool AsRole<T>(out T role)
            where T : class, IRole<IPerson, ePersonRoleType>
        {
            // Example: AsRole<cRoleCustomer>(out c) returns true with c being this object, while
            // AsRole<cRoleVendor>(out v) returns false with v null.
            return RoleHelper<IPerson, ePersonRoleType>.AsRole<T>(this, out role);
        }

        #endregion

    }
}
