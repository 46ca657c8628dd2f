/*
 * Records a received payment with its pay method, an external id, the receipt date, the amount,
 * currency and remark, plus its own id. cOrderHeader collects these in PrpPayments, next to the
 * pay media in PrpPayMedia. The object only stores values, and nothing ties the amount or currency
 * to the method.
 */
using System;

namespace PELLATOR.Business.Objects.Payment
{
    /// <summary>
    /// Angegebenes Zahlungsmittel für Rechnungen z.Bsp. Euro-Cardzahlung, Gutschein.
    /// </summary>
    [Serializable()]
    public class cPayment : IPayment
    {
        #region constructors

        /// <summary>
        /// This constructor chain passes a null pay method, DateTime.MinValue as the receipt date
        /// and empty strings, so PrpPayMethod must be null-checked on a default payment.
        /// </summary>
        public cPayment() : this(null, string.Empty, DateTime.MinValue, 0, string.Empty, string.Empty) { }


        public cPayment(IPayMethod payMethod, string externalId, DateTime receiptDate, decimal amount, string currency,
            string remark)
        {
            mPayMethod = payMethod;
            mExternalId = externalId;
            mReceiptDate = receiptDate;
            mAmount = amount;
            mCurrency = currency;
            mRemark = remark;        
        }

        #endregion

        #region members

        /// <summary>
        /// Neither constructor sets mId, so it stays 0 until PrpId is assigned.
        /// </summary>
        private int mId;
        private IPayMethod mPayMethod;
        private string mExternalId;
        private DateTime mReceiptDate;
        private decimal mAmount;
        private string mCurrency;
        private string mRemark;

        #endregion

        #region properties

        #region IPayment Members

        public virtual int PrpId {
            get => mId;
            set => mId = value;
        }

        public virtual IPayMethod PrpPayMethod {
            get => mPayMethod;
            set => mPayMethod = value;
        }

        public virtual string PrpExternalId {
            get => mExternalId;
            set => mExternalId = value;
        }

        /// <summary>
        /// Eingang
        /// </summary>
        public virtual DateTime PrpReceiptDate {
            get => mReceiptDate;
            set => mReceiptDate = value;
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

        #endregion
    }
}
