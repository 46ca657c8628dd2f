/*
 * Abstract base for person records. The display name lives in one string, mName1: first and last
 * name are parsed from it and written back into it. The class also carries tax data, web-access
 * fields and keyword and identification lists. Roles, addresses and contacts are kept in
 * dictionaries used as sets. The Add methods reject duplicates and a second main address, and
 * AddRole points each role back at this person. Contacts carry the person's id: AddContact stamps
 * the current id, and setting PrpId later restamps every contact already added. GetVatState
 * derives a VAT state from the main address's country and the VAT id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PELLATOR.Business.Objects.Addresses;
using PELLATOR.Business.Objects.Contacts;
using PELLATOR.Business.Objects.Roles;

namespace PELLATOR.Business.Objects.Persons
{
    [Serializable]
    public abstract class cPersonBase : IPerson
    {
        /// <summary>
        /// Chains with empty tax number and VAT id, so neither is ever null after construction
        /// through this path.
        /// </summary>
        public cPersonBase(String firstName, String lastName)
            : this(firstName, lastName, String.Empty, String.Empty)
        { 
            
        }

        public cPersonBase(String firstName, String lastName, String taxNumber)
            : this(firstName, lastName, taxNumber, String.Empty)
        { 
        
        }

        /// <summary>
        /// Every collection is created here, so the collection properties are non-null unless a
        /// setter later assigns null.
        /// </summary>
        public cPersonBase(String firstName, String lastName, String taxNumber, String vatId)
        {
            // Only the keys matter: every value added is null. Membership is decided by the key
            // types' Equals and GetHashCode through the default comparer.
            mRoles = new Dictionary<IRole<IPerson, ePersonRoleType>, object>();
            mAddresses = new Dictionary<IAddress, object>();
            mContacts = new Dictionary<IContact, object>();
            mKeywords = new List<String>();

            mTaxNumber = taxNumber;
            mVatId = vatId;
            mExternalIdentifactions = new List<PersonIdentification>();

            // The composed name is built only if both parts are present. For example, "John" and
            // "Doe" give "Doe, John". If either part is empty, mName1 keeps its empty initializer
            // and both name getters return empty.
            if (!string.IsNullOrEmpty(firstName) && !string.IsNullOrEmpty(lastName))
            {
                mName1 = lastName + ", " + firstName;
            }
        }

        private int mId;
        public virtual int PrpId
        {
            get { return mId; }
            // Assigning the id also pushes it into every contact already held, so contacts added
            // before the id was known end up consistent.
            set {
                mId = value;
                OnIdAssigned();
            }
        }

        private List<PersonIdentification> mExternalIdentifactions;
        public List<PersonIdentification> PrpExternalIdentifications
        {
            get { return mExternalIdentifactions; }
            set { mExternalIdentifactions = value; }
        }

        private String mSalutation = String.Empty;
        public virtual String PrpSalutation
        {
            get { return mSalutation; }
            set { mSalutation = value; }
        }

        /// <summary>
        /// Has no field of its own; it is computed from mName1 on every read.
        /// </summary>
        public virtual String PrpFirstName
        {
            get
            {
                string firstName = String.Empty;
                if (!String.IsNullOrEmpty(mName1))
                {
                    // determine firstname
                    int separator = mName1.IndexOf(',');
                    // With a comma, everything after it is the first name. For "Doe, John", the
                    // separator is 3, Substring gives ", John", Remove drops the comma and Trim
                    // gives "John".
                    if (separator >= 0)
                    {
                        // clarify firstname (surname, firstname)
                        firstName = mName1.Substring(separator).Remove(0, 1).Trim();
                    }
                    else
                    {
                        // no comma found => can be (firstname surname) or just (surname)
                        separator = mName1.LastIndexOf(' ');
                        // Without a comma, the part before the last space is taken. "John Doe"
                        // gives "John", while a single word such as "Doe" yields an empty first
                        // name.
                        if (separator >= 0)
                        {
                            // clarify first name (firstname surname)
                            firstName = mName1.Remove(separator);
                        }
                    }
                }

                return firstName;
            }
            // Rewrites only the first-name part of mName1. "Doe, Jack" becomes "Doe, John" and
            // "Jack Doe" becomes "John Doe". A name with neither a comma nor a space is left
            // unchanged, so the assignment is silently dropped.
            set
            {
                // Starting from an empty name produces ", John". A later PrpLastName = "Doe" then
                // finds the comma at 0 and gives "Doe, John", which is the same result as setting
                // the last name first.
                if (String.IsNullOrEmpty(mName1))
                {
                    // first name has preceding comma
                    mName1 = ", " + value.Trim();
                }
                else
                {
                    int comma = mName1.IndexOf(',');
                    if (comma >= 0)
                        mName1 = mName1.Remove(comma) + ", " + value.Trim();
                    else
                    {
                        int separator = mName1.LastIndexOf(' ');
                        if (separator >= 0)
                        {
                            mName1 = value.Trim() + mName1.Substring(separator);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors PrpFirstName's parsing: the part before a comma, else the part after the last
        /// space, else the whole mName1.
        /// </summary>
        public virtual String PrpLastName
        {
            get
            {
                String lastName = mName1;
                if (!String.IsNullOrEmpty(mName1))
                {
                    // determine surname
                    int separator = mName1.IndexOf(',');
                    if (separator >= 0)
                    {
                        // extract lastname (surname first) (surname, firstname)
                        return mName1.Remove(separator);
                    }
                    else
                    {
                        // no comma found => can be (firstname surname) or just (surname)
                        separator = mName1.LastIndexOf(' ');
                        if (separator >= 0)
                        {
                            // extract lastname (firstname surname)
                            return mName1.Substring(separator).Trim();
                        }
                    }
                }
                // Reached for an empty mName1 or a single word with no comma or space. In that
                // case the whole string counts as the last name.
                return lastName;
            }
            // Replaces only the last-name part. "Doe, John" becomes "Smith, John" and "John Doe"
            // becomes "John Smith". On an empty name it writes "Smith, " so a later first-name set
            // can attach after the comma.
            set
            {
                if (String.IsNullOrEmpty(mName1))
                {
                    mName1 = value + ", ";
                }
                else
                {
                    int comma = mName1.IndexOf(',');
                    if (comma >= 0)
                        mName1 = value.Trim() + mName1.Substring(comma);
                    else
                    {
                        // A name with no comma and no space is left as it was, so this assignment
                        // has no effect.
                        int separator = mName1.LastIndexOf(' ');
                        if (separator >= 0)
                        {
                            mName1 = mName1.Remove(separator) + " " + value.Trim();
                        }
                    }
                }
            }
        }


        private String mName1 = String.Empty;
        /// <summary>
        /// Stores the trimmed value. PrpFirstName and PrpLastName read and rewrite this same
        /// string, so any format set here changes how they parse.
        /// </summary>
        public virtual String PrpName1
        {
            get { return mName1; }
            set { mName1 = value.Trim(); }
        }

        private String mName2 = String.Empty;
        public virtual String PrpName2
        {
            get { return mName2; }
            set { mName2 = value.Trim(); }
        }


        private String mTaxNumber = String.Empty;
        public virtual String PrpTaxNumber
        {
            get { return mTaxNumber; }
            set { mTaxNumber = value; }
        }

        private String mVatId = String.Empty;
        public virtual String PrpVatID
        {
            get { return mVatId; }
            set { mVatId = value; }
        }

        /// <summary>
        /// Exposes the dictionary's key collection directly. Callers see later additions and
        /// removals, but can change membership only through the Add and Remove methods.
        /// </summary>
        public virtual IEnumerable<IRole<IPerson, ePersonRoleType>> PrpRoles
        {
            get { return mRoles.Keys; }
        }

        public virtual IEnumerable<IAddress> PrpAddresses
        {
            get { return mAddresses.Keys; }
        }

        public virtual IEnumerable<IContact> PrpContacts
        {
            get { return mContacts.Keys; }
        }

        private List<String> mKeywords;
        public virtual List<String> PrpKeywords
        {
            get { return mKeywords; }
            set { mKeywords = value; }
        }

        private String mVatState = String.Empty;
        public virtual String PrpVatState
        {
            get { return mVatState; }
            set { mVatState = value; }
        }

        private string mWebLogin = String.Empty;
        public virtual String PrpWebLogin
        {
            get { return mWebLogin; }
            set { mWebLogin = value; }
        }

        private string mWebPassword = String.Empty;
        public virtual String PrpWebPassword
        {
            get { return mWebPassword; }
            set { mWebPassword = value; }
        }

        private int mAccessLevel;
        public virtual int PrpAccessLevel
        {
            get { return mAccessLevel; }
            set { mAccessLevel = value; }
        }

        private DateTime mAccessExpiration = new DateTime(1899, 12, 31);
        public virtual DateTime PrpAccessExpiration
        {
            get { return mAccessExpiration; }
            set { mAccessExpiration = value; }
        }

        private string mNewsletter = string.Empty;
        public virtual string PrpNewsletter
        {
            get { return mNewsletter; }
            set { mNewsletter = value; }
        }

        private Dictionary<IRole<IPerson, ePersonRoleType>, object> mRoles;
        private Dictionary<IAddress, object> mAddresses;
        private Dictionary<IContact, object> mContacts;

        /// <summary>
        /// Asks each role in turn to cast itself to T and stops at the first that succeeds. If no
        /// role matches, the result is false.
        /// </summary>
        public bool AsRole<T>(out T foundRole) where T : class, IRole<IPerson, ePersonRoleType>
        {
            foundRole = null;

            foreach (IRole<IPerson, ePersonRoleType> role in PrpRoles)
                if (role.AsRole<T>(out foundRole))
                    return true;

            return false;
        }

        /// <summary>
        /// A null address is ignored. A duplicate, or a second main address, raises
        /// InvalidOperationException and leaves the collection unchanged.
        /// </summary>
        public virtual void AddAddress(IAddress address)
        {
            if (address != null)
            {
                if (mAddresses.ContainsKey(address))
                {
                    String msg = String.Format("Address ''{0}'' not added.", address.ToString()) + Environment.NewLine;
                    msg += String.Format("The address cannot be added twice to the person ''{0}''", PrpName1);
                    throw new InvalidOperationException(msg);
                }

                // The main-address check uses the address's roles at the moment of adding.
                // HasMainAddress scans every held address.
                if (address.IsInRole(eAddressRoleType.MainAddress) && this.HasMainAddress())
                {
                    String msg = String.Format("Main address ''{0}'' not added.", address.ToString()) + Environment.NewLine;
                    msg += String.Format("The person ''{0}'' allready has a assigned main address.", PrpName1);
                    throw new InvalidOperationException(msg);
                }

                mAddresses.Add(address, null);
            }
        }

        /// <summary>
        /// Prevents from adding doublettes and multiple main addresses
        /// </summary>
        public virtual void AddAddresses(List<IAddress> addresses)
        {
            // Adds in list order. If one entry throws, the entries before it remain added.
            if (addresses != null)
                foreach (IAddress address in addresses)
                    this.AddAddress(address);
        }

        /// <summary>
        /// Returns false when the address was not held. A null argument is passed straight to
        /// Dictionary.Remove.
        /// </summary>
        public virtual bool RemoveAddress(IAddress address)
        {
            return mAddresses.Remove(address);
        }

        /// <summary>
        /// A null contact is ignored, and a duplicate raises InvalidOperationException before the
        /// contact is modified.
        /// </summary>
        public virtual void AddContact(IContact contact)
        {
            if (contact != null)
            {
                if (mContacts.ContainsKey(contact))
                {
                    StringBuilder msg = new StringBuilder();
                    msg.Append(String.Format("{0} contact ''{1}'' cannot be added to person ''{2}''. ", contact.PrpType.ToString(), contact.ToString(), PrpName1));
                    msg.Append("The contact allready exists in the person's contacts.");
                    throw new InvalidOperationException(msg.ToString());
                }

                // Stamps the current id, which may still be 0. PrpId's setter restamps the contact
                // once a real id is assigned.
                contact.PrpPersonId = mId;
                mContacts.Add(contact, null);
            }
        }

        public virtual void AddContacts(List<IContact> contacts)
        {
            if (contacts != null)
                foreach (IContact contact in contacts)
                    this.AddContact(contact);
        }

        public virtual bool RemoveContact(IContact contact)
        {
            return this.mContacts.Remove(contact);
        }

        /// <summary>
        /// The back-reference is set before the dictionary insert. A duplicate role therefore
        /// raises Dictionary.Add's ArgumentException only after its actor has already been set to
        /// this person.
        /// </summary>
        public virtual void AddRole(IRole<IPerson, ePersonRoleType> role)
        {
            if (role != null)
            {
                role.PrpRoleActor = this;
                mRoles.Add(role, null);
            }
        }

        public virtual void AddRoles(List<IRole<IPerson, ePersonRoleType>> roles)
        {
            // Null entries are skipped by AddRole. A duplicate stops the loop and leaves earlier
            // roles added.
            foreach (IRole<IPerson, ePersonRoleType> role in roles)
                this.AddRole(role);
        }

        public virtual bool RemoveRole(IRole<IPerson, ePersonRoleType> role)
        { 
            return mRoles.Remove(role);
        }

        /// <summary>
        /// Linear scan that matches on PrpRoleType alone. Any one role of that type is enough.
        /// </summary>
        public virtual bool IsInRole(ePersonRoleType roleType)
        {
            bool inRole = false;
            foreach (IRole<IPerson, ePersonRoleType> role in this.PrpRoles)
            {
                if (role.PrpRoleType == roleType)
                {
                    inRole = true;
                    break;
                }
            }

            return inRole;
        }

        /// <summary>
        /// Defaults to LiabilityInInland. The result is NoLiabilityInInland only when a main
        /// address exists and its country is neither the default country nor in the European
        /// Community.
        /// </summary>
        public virtual ePersonVatState GetVatState(ICountry defaultCountry)
        {
            ePersonVatState vatState = ePersonVatState.LiabilityInInland;
            if (this.mAddresses != null)
            {
                //search main address
                IAddress mainAddress = null;
                // Uses the first main address found. AddAddress admits at most one address that is
                // main at the time it is added.
                foreach (IAddress address in mAddresses.Keys)
                {
                    if (address.IsInRole(eAddressRoleType.MainAddress))
                    {
                        mainAddress = address;
                        break;
                    }
                }

                // Without a main address, the initial LiabilityInInland is returned.
                if (mainAddress != null)
                {
                    //default country?
                    if (mainAddress.PrpCountry.IsSame(defaultCountry))
                    {
                        vatState = ePersonVatState.LiabilityInInland;
                    }
                    else if (mainAddress.PrpCountry.IsInEuropeanCommunity() && !String.IsNullOrEmpty(mVatId))
                    {
                        vatState = ePersonVatState.LiabilityInEurope;
                    }
                    else if (mainAddress.PrpCountry.IsInEuropeanCommunity() && String.IsNullOrEmpty(mVatId))
                    {
                        vatState = ePersonVatState.LiabilityInInland;
                    }
                    else
                    {
                        vatState = ePersonVatState.NoLiabilityInInland;
                    }
                }
            }

            return vatState;
        }

        /// <summary>
        /// Shared by AddAddress for its main-address rule.
        /// </summary>
        private bool HasMainAddress()
        {
            foreach (IAddress address in this.PrpAddresses)
                if (address.IsInRole(eAddressRoleType.MainAddress))
                    return true;

            return false;
        }

        /// <summary>
        /// Called from PrpId's setter after the new id is stored, so AssignIdToContacts sees the
        /// new value.
        /// </summary>
        private void OnIdAssigned()
        {
            this.AssignIdToContacts();
        }

        private void AssignIdToContacts()
        {
            foreach (IContact contact in this.PrpContacts)
            {
                contact.PrpPersonId = mId;
            }
        }
    }
}
