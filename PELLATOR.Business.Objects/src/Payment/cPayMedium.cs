/*
 * Records a means of payment named for an invoice, with its pay method, an amount, a currency and
 * a remark. cOrderHeader keeps these in its PrpPayMedia list, separate from the cPayment entries
 * in PrpPayments. The default constructor leaves every field unset, so the method, currency and
 * remark are null and the amount is 0 until they are assigned.
 */
namespace PELLATOR.Business.Objects.Payment
{
    /// <summary>
    /// Angegebenes Zahlungsmittel für Rechnungen z.Bsp. Euro-Cardzahlung, Gutschein.
    /// </summary>
    [System.Serializable()]
    public class cPayMedium : IPayMedium
    {
        #region constructors
        
        /// <summary>
        /// default ctor.
        /// </summary>
        public cPayMedium() { }

        /// <summary>
        /// Stores the pay method reference as given, with no null check.
        /// </summary>
        public cPayMedium(IPayMethod payMethod, decimal amount, string currency, string remark)
        {
            mPayMethod = payMethod;
            mAmount = amount;
            mCurrency = currency;
            mRemark = remark;        
        }
        #endregion

        #region members

        private IPayMethod mPayMethod;
        private decimal mAmount;
        private string mCurrency;
        private string mRemark;

        #endregion

        #region properties

        public virtual IPayMethod PrpPayMethod {
            get => mPayMethod;
            set => mPayMethod = value;
        }

        public virtual decimal PrpAmount {
            get => mAmount;
            set => mAmount = value;
        }

        public virtual string PrpCurrency {
            get => mCurrency;
            set => mCurrency = value;
        }

        public virtual string PrpRemark {
            get => mRemark;
            set => mRemark = value;
        }

        #endregion
    }

}
