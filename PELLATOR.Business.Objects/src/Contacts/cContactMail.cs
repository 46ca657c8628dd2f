using System;
using System.Text.RegularExpressions;

namespace PELLATOR.Business.Objects.Contacts
{
    /// <summary>
    /// Repräsentiert eine Person/Firma, welche per Mail erreicht werden kann.
    /// Überprüft bei der Erstellung ob es sich um eine lege emailadresse handelt (Syntaxabhängig)
    /// </summary>
    [Serializable()]
    public class cContactMail : IContact
    {
        #region constructors

        /// <summary>
        /// Chains with an empty string, which fails the syntax check, so a default instance is
        /// always invalid.
        /// </summary>
        public cContactMail() : this(string.Empty) {}

        public cContactMail(string mailAddress)
        {
            // An invalid address is discarded entirely: the field keeps its empty default and the
            // contact stays invalid.
            if (IsValidSyntax(mailAddress))
            {
                this.mMailAddress = mailAddress;
                this.mIsValid = true;
            }
        }

        #endregion

        #region members

        private int mId;
        private int mPersonId;
        private bool mIsValid;
        private bool mIsMainContact;

        private string mMailAddress = string.Empty;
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

        public eContactType PrpType => eContactType.Mail;

        /// <summary>
        /// Only the constructor sets this; assigning PrpMailAddress later bypasses the syntax check
        /// and leaves the flag unchanged.
        /// </summary>
        public bool PrpIsValid => mIsValid;

        /// <summary>
        /// Gets or sets the  email-address
        /// </summary>
        public string PrpMailAddress {
            get => mMailAddress;
            set => mMailAddress = value;
        }

        public bool PrpIsMainContact {
            get => mIsMainContact;
            set => mIsMainContact = value;
        }

        #endregion

        #region methods

        /// <summary>
        /// Erweiterte Syntax-Regel um '\' und '/'.
        /// </summary>
        public static bool IsValidSyntax(string mailAddress)
        {
            // Besides the usual characters, local parts may contain '+', '/' and '^'. The domain
            // ends in a top-level part of at least 2 letters or a bracketed numeric IP form.
            const string aMatchEmailPattern = @"^([a-zA-Z0-9_\-\+/\^]+)(\.[a-zA-Z0-9_\-\+/\^]+)*@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([a-zA-Z0-9\-]+\.)+))([a-zA-Z]{2,}|[0-9]{1,3})(\]?)$";
            
            var anIsOkay = false;
            // Null or empty input returns false before the pattern is applied.
            if ((mailAddress != null) && (mailAddress.Length > 0))
            {
                // A new Regex is built on each call.
                var anEmailRegex = new Regex(aMatchEmailPattern);
                if (anEmailRegex.IsMatch(mailAddress))
                {
                    anIsOkay = true;
                }
            }
            return anIsOkay;
        }

        /// <summary>
        /// Do NOT use this for interface implementations!
        /// Use a structured serializer!
        /// </summary>
        public override string ToString()
        {
            return this.PrpMailAddress;
        }

        #endregion
    }
}
