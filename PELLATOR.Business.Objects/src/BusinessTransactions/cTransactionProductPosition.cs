using System;

using PELLATOR.Business.Objects.Products;

namespace PELLATOR.Business.Objects.BusinessTransactions
{
    /// <summary>
    /// repräsentiert eine Transaktionsposition.
    /// Bestehend aus konkretem Artikel (zur Erfassungszeit hatte dieser eine bestimmte Artikelnummer, EAN und Bezeichnung),
    /// angefallenen Kosten (Betrag und Steuer) und der Zahl der Produkte.
    /// WICHTIG: der Betrag im Warenkorb und 
    /// im Kassiervorgang beinhaltet jeweils den prozentualen Steueranteil. Für eine exakte 
    /// Steuerberechnung muss unbedingt der Geschäftsvorfall genutzt werden und dort der GesamtNetto- und Gesamtbruttobetrag.
    /// Die Umrechnung muss über definierte PELLATOR.Business.Helpers.Tax.cTaxRates.CalculateLowerValueFromValueIncludingTax erfolgen
    /// um eine einheitliche Rundung zu gewährleisten und um den kaufmännischen Gesamtwert des Kaufvorgangs abzubilden.
    /// </summary>
    [Serializable()]
    public class cTransactionProductPosition : cProductPosition
    {
        /// <summary>
        /// The numeric values are explicit, so they must stay stable wherever the position type is
        /// stored or exchanged as a number.
        /// </summary>
        public enum eTransactionPosition { Unknown = 0, Article = 1, Text = 2, Voucher = 3, VoucherDiscount = 4, Discount = 5, Exchange = 6 }
        #region constructors

        /// <summary>
        /// The base default constructor runs first, so name and EAN are empty and the amount is
        /// zero before the type is set to Unknown.
        /// </summary>
        public cTransactionProductPosition()
        {
            mPositionType = eTransactionPosition.Unknown;
            // Starts as an empty string so callers reading the external id never see null on a
            // fresh position.
            ExternalPositionId = string.Empty;
        }

        #endregion

        #region members

        private int mVatCode;
        private decimal mPrice;
        private decimal mTotalPrice;

        private decimal mDiscountPercent;
        private decimal mDiscountValue;

        private eTransactionPosition mPositionType;
        #endregion

        #region properties

        /// <summary>
        /// Gets or sets the VAT code of this position. (from 1 to 9 possible)
        /// </summary>
        public int PrpVATCode
        {

            get { return this.mVatCode; }
            set { this.mVatCode = value; }
        }

        /// <summary>
        /// Gets or sets the price of the business position
        /// </summary>
        public decimal PrpPrice
        {
            // The price includes the percentage tax share, so net values must be derived from the
            // business transaction totals, not from this price alone.
            get { return this.mPrice; }
            set { this.mPrice = value; }
        }

        /// <summary>
        /// Gets or sets the total price of the business position
        /// </summary>
        public decimal PrpTotalPrice
        {
            // Set independently of price and amount; nothing here keeps it equal to price times
            // amount.
            get { return mTotalPrice; }
            set { mTotalPrice = value; }
        }
        

        public virtual decimal PrpDiscountPercent
        {
            get { return mDiscountPercent; }
            set { mDiscountPercent = value; }
        }
        

        public virtual decimal PrpDiscountValue
        {
            get { return mDiscountValue; }
            set { mDiscountValue = value; }
        }
        

        /// <summary>
        /// Virtual, like the discount and external id members, so derived types can override how
        /// they are stored.
        /// </summary>
        public virtual eTransactionPosition PrpPositionType
        {
            get { return mPositionType; }
            set { mPositionType = value; }
        }
        

        public virtual string ExternalPositionId { get; set; }

        #endregion                 
    }
}
