using System;

namespace PELLATOR.Business.Objects.Contacts
{
    /// <summary>
    /// Repräsentiert die Url der Webseite eines WebContacts
    /// </summary>
    [Serializable()]
    public class cContactWeb : IContact
    {
        #region constructors
        
        /// <summary>
        /// The default constructor leaves the contact invalid with an empty URL.
        /// </summary>
        public cContactWeb() {}

        public cContactWeb(string url)
        {
            this.mUrl = url;
            // The URL is not parsed or checked; any value given here makes the contact valid.
            this.mIsValid = true;
        }


        #endregion

        #region members

        private int mId;
        private int mPersonId;
        private bool mIsValid = false;
        private bool mIsMainContact;
        private string mUrl = string.Empty;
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

        public eContactType PrpType => eContactType.Web;

        /// <summary>
        /// Only the constructor sets the flag; changing PrpUrl later leaves it as it was.
        /// </summary>
        public bool PrpIsValid => mIsValid;

        /// <summary>
        /// Gets or sets the URL of the web source
        /// </summary>
        public string PrpUrl {
            get => mUrl;
            set => mUrl = value;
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
            // Returns the raw URL text as stored.
            return this.PrpUrl;

        }

        #endregion
    }
}
