/*
 * Holds one configured payment method of the bank-collection kind. PrpPayMethodType always returns
 * ePayMethod.BankCollection. Id, shortcut, description and the guarantee flag are plain stored
 * values.
 */
using System;

namespace PELLATOR.Business.Objects.Payment
{
    [Serializable]
    public class cPayMethodBankCollection : IPayMethod
    {
        public cPayMethodBankCollection()
        { 
            
        }

        private int mId;
        public int PrpId
        {
            get { return mId; }
            set { mId = value; }
        }

        /// <summary>
        /// Fixed for this class and has no setter. Only a subclass override can report a different
        /// type.
        /// </summary>
        public virtual ePayMethod PrpPayMethodType
        {
            get { return ePayMethod.BankCollection; }
        }

        /// <summary>
        /// Shortcut and description are not initialised, so they stay null until a caller sets
        /// them.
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
