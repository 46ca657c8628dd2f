using System;

namespace PELLATOR.Business.Objects.Contacts
{
    /// <summary>
    /// Repräsentiert Telefonnummern einer Person / Firma
    /// </summary>
    [Serializable()]
    public class cContactPhone : IContact
    {
        #region constructors
        /// <summary>
        /// Unlike mail and fax, the default constructor yields a valid contact, because it chains
        /// with an empty string.
        /// </summary>
        public cContactPhone() : this(string.Empty) {}

        public cContactPhone(string phoneNumber)
        {
            this.mPhoneNumber = phoneNumber;
            // The number is never checked; every constructed phone with an argument counts as
            // valid.
            this.mIsValid = true;
        }
        #endregion

        #region members
        private int mId;
        private int mPersonId;
        private bool mIsValid;
        private bool mIsMobile;
        private bool mIsMainContact;

        private string mPhoneNumber = string.Empty;
        private string mDescription = string.Empty;
        
        #endregion

        #region properties
        

        public int PrpId {
            get => mId;
            set => mId = value;
        }

        public int PrpPersonId {
            get => mPersonId;
            set => mPersonId = value;
        }

        public string PrpDescription {
            get => mDescription;
            set => mDescription = value;
        }

        public eContactType PrpType => eContactType.Phone;

        /// <summary>
        /// Fixed at construction; setting PrpPhoneNumber does not affect it.
        /// </summary>
        public bool PrpIsValid => mIsValid;

        /// <summary>
        /// Gets or sets the number of the phone
        /// </summary>
        public string PrpPhoneNumber {
            get => mPhoneNumber;
            set => mPhoneNumber = value;
        }

        /// <summary>
        /// Is this phone number a mobile phone number.
        /// </summary>
        public bool PrpIsMobile {
            // A plain flag set by callers; it is not derived from the number.
            get => mIsMobile;
            set => mIsMobile = value;
        }

        public bool PrpIsMainContact {
            get => mIsMainContact;
            set => mIsMainContact = value;
        }

        #endregion


        #region methods

        /// <summary>
        /// Do NOT use this for interface implementations!
        /// Use a structured serializer!
        /// </summary>
        /// <returns>The telephone number as string</returns>
        public override string ToString()
        {
            return this.PrpPhoneNumber;
        }
                

        #endregion
    }
}
