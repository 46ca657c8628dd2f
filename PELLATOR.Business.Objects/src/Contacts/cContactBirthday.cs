using System;

namespace PELLATOR.Business.Objects.Contacts
{
    /// <summary>
    /// Repräsentiert einen bestimmten Tag (z.B. für den Geburtstag einer Person)
    /// </summary>
    [Serializable()]
    public class cContactBirthday : IContact
    {

        #region constructors
        /// <summary>
        /// The default constructor leaves the birthday at DateTime.MinValue and the contact
        /// invalid.
        /// </summary>
        public cContactBirthday(){}

        public cContactBirthday(int personId, DateTime birthday)
        {
            this.mPersonId = personId;
            this.mBirthday = birthday;
            // Only this constructor marks the contact valid; the date itself is not checked.
            this.mIsValid = true;
        }
        #endregion

        #region members
        private int mId;
        private int mPersonId;
        private DateTime mBirthday;
        private bool mIsValid;
        private string mDescription=string.Empty;
        #endregion

        
        #region properties

        public int PrpId { get => mId;
            set => mId = value;
        }

        public int PrpPersonId { get => mPersonId;
            set => mPersonId = value;
        }

        public string PrpDescription { get => mDescription;
            set => mDescription = value;
        }

        public eContactType PrpType => eContactType.Birthday;

        /// <summary>
        /// Read-only: it is never changed after construction, so later setting PrpBirthday on an
        /// invalid instance does not make it valid.
        /// </summary>
        public bool PrpIsValid => mIsValid;

        /// <summary>
        /// Legt den Geburtstag fest oder liefert ihn ab.
        /// </summary>
        public DateTime PrpBirthday { get => mBirthday;
            set => mBirthday = value;
        }

        #endregion

        #region methods

        /// <summary>
        /// Do NOT use this for interface implementations!
        /// Use a structured serializer!
        /// </summary>
        /// <returns>Text mit dem Datum des Kontaktes</returns>
        public override string ToString()
        {
            // Uses the current culture's default date and time format, so the text varies by
            // machine.
            return this.PrpBirthday.ToString();
        }


        #endregion


    }
}
