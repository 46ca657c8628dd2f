/*
 * Holds one configured cash-on-delivery payment method. PrpPayMethodType always returns
 * ePayMethod.CashOnDelivery. Id, shortcut, description and guarantee flag are stored unchanged and
 * have no checks.
 */
using System;

namespace PELLATOR.Business.Objects.Payment
{
    [Serializable]
    public class cPayMethodCashOnDelivery : IPayMethod
    {
        public cPayMethodCashOnDelivery()
        { 
            
        }

        private int mId;
        public int PrpId
        {
            get { return mId; }
            set { mId = value; }
        }

        /// <summary>
        /// Read-only and constant, so code that switches on the pay-method type can rely on it per
        /// class.
        /// </summary>
        public virtual ePayMethod PrpPayMethodType
        {
            get { return ePayMethod.CashOnDelivery; }
        }

        /// <summary>
        /// Null until set, since no initializer or constructor assigns it. mDescription behaves the
        /// same way.
        /// </summary>
        private string mShortCut;
        public string PrpShortCut
        {
            get { return mShortCut; }
            set { mShortCut = value; }
        }

        private string mDescription;
        public string PrpDescription
        {
            get { return mDescription; }
            set { mDescription = value; }
        }

        private bool mIsGuaranteed;
        public bool PrpIsGuaranteed
        {
            get { return mIsGuaranteed; }
            set { mIsGuaranteed = value; }
        }
    }
}
