/*
 * Holds one configured debit-note payment method. PrpPayMethodType always returns
 * ePayMethod.DebitNote. Id, shortcut, description and guarantee flag are stored exactly as
 * assigned.
 */
using System;

namespace PELLATOR.Business.Objects.Payment
{
    [Serializable]
    public class cPayMethodDebitNote : IPayMethod
    {
        public cPayMethodDebitNote()
        { 
            
        }

        private int mId;
        public int PrpId
        {
            get { return mId; }
            set { mId = value; }
        }

        /// <summary>
        /// Has no backing field and no setter, so serialisation never carries the type; it comes
        /// from the class.
        /// </summary>
        public virtual ePayMethod PrpPayMethodType
        {
            get { return ePayMethod.DebitNote; }
        }

        /// <summary>
        /// Left null until assigned, as is mDescription, because neither has an initializer.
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
