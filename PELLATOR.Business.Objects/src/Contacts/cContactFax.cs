/*
 * Represents a fax number attached to a person as one kind of contact, and always reports its
 * contact type as Fax. Validity is fixed when the object is created: only the constructor that
 * takes a number sets it, and the number setter never changes it.
 */
using System;


namespace PELLATOR.Business.Objects.Contacts
{
    /// <summary>
    /// Repräsentiert eine Person/Firma, welche über Fax erreicht werden kann
    /// </summary>
    [Serializable()]
    public class cContactFax : IContact
    {
        #region constructors
        /// <summary>
        /// Leaves mIsValid false, so a fax created this way stays invalid even after PrpFaxNumber
        /// is assigned.
        /// </summary>
        public cContactFax() {}

        public cContactFax(string faxNumber)
        {
            this.mFaxNumber = faxNumber;
            // Marks the contact valid without checking the number, so an empty or null string is
            // accepted as valid too.
            this.mIsValid = true;
        }

        #endregion

        #region members

        private int mId;
        private int mPersonId;
        private bool mIsValid;
        
        private string mFaxNumber = string.Empty;
        private string mDescription = string.Empty;
        private bool mIsMainContact;
        
        #endregion

        #region properties

        public int PrpId {
            get => this.mId;
            set => this.mId = value;
        }

        public int PrpPersonId {
            get => mPersonId;
            set => mPersonId = value;
        }

        public string PrpDescription {
            get => mDescription;
            set => mDescription = value;
        }

        public eContactType PrpType => eContactType.Fax;

        public bool PrpIsValid => mIsValid;

        /// <summary>
        /// The number of the fax
        /// </summary>
        public string PrpFaxNumber {
            get => this.mFaxNumber;
            set => this.mFaxNumber = value;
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
        public override string ToString()
        {
            // Returns the raw number, which is an empty string for a default-constructed instance.
            return this.PrpFaxNumber;
        }

        #endregion

    }
}
