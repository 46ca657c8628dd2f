/*
 * Holds a voucher payment method. It adds a voucher number to the shared id, shortcut, description
 * and guarantee flag. PrpPayMethodType always returns ePayMethod.Voucher.
 */
using System;

namespace PELLATOR.Business.Objects.Payment
{
    [Serializable]
    public class cPayMethodVoucher : IPayMethod
    {
        /// <summary>
        /// Chains with an empty voucher number, so PrpVoucherNumber starts as an empty string while
        /// shortcut and description start as null.
        /// </summary>
        public cPayMethodVoucher()
            : this(String.Empty)
        { 
            
        }

        /// <summary>
        /// Stores the number as given, without trimming or format checks. A null argument leaves
        /// the property null.
        /// </summary>
        public cPayMethodVoucher(string voucherNumber)
        {
            this.mVoucherNumber = voucherNumber;
        }

        private int mId;
        public int PrpId
        {
            get { return mId; }
            set { mId = value; }
        }

        /// <summary>
        /// Read-only and constant per class, unlike the voucher number, which is virtual and
        /// settable.
        /// </summary>
        public virtual ePayMethod PrpPayMethodType
        {
            get { return ePayMethod.Voucher; }
        }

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

        private string mVoucherNumber;
        public virtual string PrpVoucherNumber
        {
            get { return mVoucherNumber; }
            set { mVoucherNumber = value; }
        }

        private bool mIsGuaranteed;
        public bool PrpIsGuaranteed
        {
            get { return mIsGuaranteed; }
            set { mIsGuaranteed = value; }
        }
    }
}
