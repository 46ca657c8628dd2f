/*
 * Holds a credit-card payment method. Besides the shared id, shortcut, description and guarantee
 * flag, it stores the card owner, provider and number as plain strings, with no validation or
 * formatting. PrpPayMethodType always returns ePayMethod.CreditCard.
 */
using System;

namespace PELLATOR.Business.Objects.Payment
{
    [Serializable]
    public class cPayMethodCreditCard : IPayMethod
    {
        /// <summary>
        /// Chains to the three-argument constructor with empty strings. The card fields therefore
        /// start empty rather than null, while shortcut and description stay null.
        /// </summary>
        public cPayMethodCreditCard()
            : this(String.Empty, String.Empty, String.Empty)
        { 
            
        }

        /// <summary>
        /// Stores the three arguments as given: a null argument remains null, and nothing checks
        /// the number's format or length.
        /// </summary>
        public cPayMethodCreditCard(string creditCardOwner, string creditCardProvider, string crediTCardNumber)
        {
            this.mCreditCardOwner = creditCardOwner;
            this.mCreditCardProvider = creditCardProvider;
            this.mCreditCardNumber = crediTCardNumber;
        }

        private int mId;
        public int PrpId
        {
            get { return mId; }
            set { mId = value; }
        }

        /// <summary>
        /// Constant per class and without a setter. Unlike the card properties, it is not backed by
        /// a field.
        /// </summary>
        public virtual ePayMethod PrpPayMethodType
        {
            get { return ePayMethod.CreditCard; }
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

        private bool mIsGuaranteed;
        public bool PrpIsGuaranteed
        {
            get { return mIsGuaranteed; }
            set { mIsGuaranteed = value; }
        }

        /// <summary>
        /// The card properties are virtual, so a subclass may intercept reads and writes, for
        /// example to mask the number.
        /// </summary>
        private string mCreditCardOwner;
        public virtual string PrpCreditCardOwner
        {
            get { return mCreditCardOwner; }
            set { mCreditCardOwner = value; }
        }

        private string mCreditCardProvider;
        public virtual string PrpCreditCardProvider
        {
            get { return mCreditCardProvider; }
            set { mCreditCardProvider = value; }
        }

        private string mCreditCardNumber;
        public virtual string PrpCreditCardNumber
        {
            get { return mCreditCardNumber; }
            set { mCreditCardNumber = value; }
        }
    }
}
