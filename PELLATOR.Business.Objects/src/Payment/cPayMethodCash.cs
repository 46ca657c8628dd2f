/*
 * Holds one configured cash payment method. PrpPayMethodType always answers ePayMethod.Cash. The
 * other four properties store whatever the caller assigns and nothing else.
 */
using System;

namespace PELLATOR.Business.Objects.Payment
{
    [Serializable]
    public class cPayMethodCash : IPayMethod
    {
        public cPayMethodCash()
        { 
            
        }

        private int mId;
        public int PrpId
        {
            get { return mId; }
            set { mId = value; }
        }

        /// <summary>
        /// There is no setter: the kind is tied to the class, not to stored data.
        /// </summary>
        public virtual ePayMethod PrpPayMethodType
        {
            get { return ePayMethod.Cash; }
        }

        /// <summary>
        /// Starts as null, not empty, because the field has no initializer. The same holds for
        /// mDescription.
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
