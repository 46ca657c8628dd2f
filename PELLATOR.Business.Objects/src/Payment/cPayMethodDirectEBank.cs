/*
 * Holds one configured direct-e-bank payment method. PrpPayMethodType always returns
 * ePayMethod.DirectEBank. The id, shortcut, description and guarantee flag are simple get/set
 * values.
 */
using System;

namespace PELLATOR.Business.Objects.Payment
{
    [Serializable]
    public class cPayMethodDirectEBank : IPayMethod
    {
        public cPayMethodDirectEBank()
        { 
            
        }

        private int mId;
        public int PrpId
        {
            get { return mId; }
            set { mId = value; }
        }

        /// <summary>
        /// The returned kind is fixed by the class. Changing which enum member this returns changes
        /// how every instance is classified.
        /// </summary>
        public virtual ePayMethod PrpPayMethodType
        {
            get { return ePayMethod.DirectEBank; }
        }

        /// <summary>
        /// Null by default. Neither this field nor mDescription is set by the empty constructor.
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
