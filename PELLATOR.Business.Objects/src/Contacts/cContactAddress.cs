using System;
using System.Text;

namespace PELLATOR.Business.Objects.Contacts
{
    /// <summary>
    /// Klasse für die Erfassung einer Anschtift. Jede Person hat eine StandardAdresse, welche immer und sofort 
    /// angezeigt wird. Weitere Adressen, wie z.B. Lieferadresse können separat erfasst werden.
    /// Achtung, die Bezeichung ist Anschrift nur noch aus Kompatibilitätsgründen erhalten, sie entspricht
    /// Adresse.
    /// </summary>
    [Serializable()]
    public class cContactAddress : IContactAddressRoleHolder
    {
        #region constructors
        /// <summary>
        /// Chains to the six-argument constructor, so every field is an empty string and the
        /// country defaults to "DE".
        /// </summary>
        public cContactAddress() : this(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty)
        {
        }

        /// <summary>
        /// Konstruktor für Adresse. Vorbelegung einer Anschrift mit Name, Strasse, etc.
        /// Country ist mit „DE“ gefüllt
        /// </summary>
        /// <param name="name1">Name 1</param>
        /// <param name="name2">Name 2</param>
        /// <param name="street">Strasse</param>
        /// <param name="streetNr">Haus-Nr.</param>
        /// <param name="postalCode">PLZ</param>
        /// <param name="city">Stadt</param>
        public cContactAddress(string name1, string name2, string street, string streetNr, string postalCode, string city)
        {
            this.mName1 = name1;
            this.mName2 = name2;
            this.mStreet = street;
            this.mStreetNumber = streetNr;
            this.mPostalCode = postalCode;
            this.mCity = city;
            // The six-argument overload always fixes the country to "DE"; use the seven-argument
            // overload for other countries.
            this.mCountry = new cCountry("DE");
        }

        public cContactAddress(string name1, string name2, string street, string streetNr, 
            string postalCode, string city, string countryCodeIsoTwoLetter)
        {
            this.mName1 = name1;
            this.mName2 = name2;
            this.mStreet = street;
            this.mStreetNumber = streetNr;
            this.mPostalCode = postalCode;
            this.mCity = city;
            // The two-letter code is passed to cCountry unchecked.
            this.mCountry = new cCountry(countryCodeIsoTwoLetter);
        }
        #endregion

        #region members
        
        /// <summary>
        /// Each new address is described as "Anschrift" until a caller sets another description.
        /// </summary>
        private string mDescription="Anschrift";
        private string mSalutation = string.Empty;
        private string mName1 = string.Empty;
        private string mName2 = string.Empty;
        private string mStreet = string.Empty;
        private string mStreetNumber = string.Empty;
        private string mPostalCode = string.Empty;
        private string mCity = string.Empty;
        private string mGlobalLocationNumber = string.Empty;
        /// <summary>
        /// New addresses take the standard-address role unless a caller sets another role.
        /// </summary>
        private PELLATOR.Business.Objects.Roles.eAddressRoleType mRole = PELLATOR.Business.Objects.Roles.eAddressRoleType.StandardAddress;

        private int mId;
        private int mPersonId;
        private ICountry mCountry;
        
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

        public eContactType PrpType => eContactType.Address;

        /// <summary>
        /// Builds one line each for name 1, name 2, street with number, and postal code with city.
        /// Salutation, country and location number are not included. An empty name 2 still produces
        /// an empty line.
        /// </summary>
        public string ReadableValue {
            get {
                StringBuilder theSB = new StringBuilder();
                theSB.AppendLine(mName1);
                theSB.AppendLine(mName2);
                // Joined with a single space, so an empty number leaves a trailing space.
                theSB.AppendLine(mStreet + " " + mStreetNumber);
                theSB.AppendLine(mPostalCode + " " + mCity);

                return theSB.ToString();
            }
        }

        public bool PrpIsValid {
            get {
                // Name 2, salutation, country and global location number are optional; the other
                // five fields must be non-empty, and a single null or empty one makes the address
                // invalid.
                if (string.IsNullOrEmpty(mName1) ||
                    string.IsNullOrEmpty(mStreet) ||
                    string.IsNullOrEmpty(mStreetNumber) || 
                    string.IsNullOrEmpty(mPostalCode) || 
                    string.IsNullOrEmpty(mCity))
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Gets or sets salutation.
        /// Don't save via interface, this will be done automatically when trying to save the preson
        /// </summary>
        public string PrpSalutation {
            get => mSalutation;
            set => mSalutation = value;
        }

        public string PrpName1 {
            get => mName1;
            set => mName1 = value;
        }

        public string PrpName2 {
            get => mName2;
            set => mName2 = value;
        }

        public string PrpStreet {
            get => mStreet;
            set => mStreet = value;
        }

        public string PrpSreetNumber {
            get => mStreetNumber;
            set => mStreetNumber = value;
        }

        public string PrpPostalCode {
            get => mPostalCode;
            set => mPostalCode = value;
        }

        public string PrpCity {
            get => mCity;
            set => mCity = value;
        }

        public string PrpGlobalLocationNumber {
            get => mGlobalLocationNumber;
            set => mGlobalLocationNumber = value;
        }

        public PELLATOR.Business.Objects.Roles.eAddressRoleType PrpRole {
            get => mRole;
            set => mRole = value;
        }

        public ICountry PrpCountry {
            get => this.mCountry;
            set {
                // A null assignment is ignored and the previous country is kept, so PrpCountry is
                // never null after construction.
                if (value != null)
                {
                    this.mCountry = value;
                }
            }
        }
        
        #endregion
        

        /// <summary>
        /// Do NOT use this for interface implementations!
        /// Use a structured serializer!
        /// </summary>
        /// <returns>Gibt ein Textblock der Adresse zurück. 
        /// Abgetrennt mit Komma und Leerzeichen. Für die Verwendung in Containern (Listview)
        /// </returns>
        public override string ToString()
        {
            // Empty fields still produce their separators, e.g. an empty name 2 gives "Name, ,
            // Street 1, 12345 City".
            return this.PrpName1 + ", " + this.PrpName2 + ", " + this.PrpStreet + " " +
                this.PrpSreetNumber + ", " + this.PrpPostalCode + " " + this.PrpCity;
        }
    }
}
