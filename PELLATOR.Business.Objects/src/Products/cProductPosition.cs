using System;

namespace PELLATOR.Business.Objects.Products
{
    /// <summary>
    /// Repräsentiert einen Artikel.
    /// Mit Artikelnummer, EAN und Anzahl. ArticleNumber wird in der Business-Klasse
    /// nicht abgebildet, da die Artikelnummer nach ERP spezifisch ist.
    /// </summary>
    [Serializable()]
    public class cProductPosition 
    {   
        #region constructors

        /// <summary>
        /// Chains to the full constructor, so name and EAN start as empty strings rather than null
        /// and the amount starts at zero.
        /// </summary>
        public cProductPosition() : this(string.Empty, string.Empty, 0) { }
        
        /// <param name="articleName">Artikelname, z.B. Oettinger Alster Radler 5er Träger.
        /// Für Voucher ist dies der Gutschein-Code.
        /// </param>
        /// <param name="ean">EAN des Artikels. Für Voucher wird dieser bei Einlösung als neue Voucher-EAN gespeichert</param>
        /// <param name="amount">Anzahl bzw. der verbuchte Wert für Voucher</param>
        public cProductPosition(string articleName, string ean, int amount)
        {
            // For a voucher position the article name holds the voucher code and the amount holds
            // the booked value, not a count.
            mProductName = articleName;
            mEAN = ean;
            mAmount = amount;
        }

        #endregion

        #region members

        private string mEAN; 
        private string mProductName;
        private int mAmount;
        
        
        #endregion

        #region properties

        /// <summary>
        /// Gets or sets the EAN of the product
        /// </summary>
        public string PrpEAN
        {
            get => mEAN;
            set => mEAN = value;
        }

        public string PrpArticleName
        {
            get => mProductName;
            set => mProductName = value;
        }

        /// <summary>
        /// Stored as an int, so fractional quantities cannot be represented here.
        /// </summary>
        public int PrpAmount
        {
            get => mAmount;
            set => mAmount = value;
        }

        
        
        #endregion
    }
}
