using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using PELLATOR.Business.Objects.Roles;

namespace PELLATOR.Business.Objects.Addresses
{
    /// <summary>
    /// Address with a list of roles; each added role is bound back to this address as its actor.
    /// </summary>
    [Serializable()]
    public class cAddress : IAddress, IRoleActor<IAddress, eAddressRoleType>, IIdentifiable
    {
        #region Constructor
        public cAddress(string street, string streetNumber, string postalCode, string city, ICountry country)
        {
            // The lists are created before anything else so the role and short info accessors
            // never return null.
            mRoles = new List<IRole<IAddress, eAddressRoleType>>();
            mShortInfos = new List<string>();

            mStreet = street;
            mStreetNumber = streetNumber;
            mPostalCode = postalCode;
            mCity = city;
            mCountry = country;
        }
        #endregion Constructor

        #region Properties
        public virtual int PrpId
        {
            get { return mId; }
            set { mId = value; }
        }

        public virtual string PrpStreet
        {
            get { return mStreet; }
            set { mStreet = value; }
        }

        public virtual string PrpStreetNr
        {
            get { return mStreetNumber; }
            set { mStreetNumber = value; }
        }

        public virtual string PrpPostalCode
        {
            get { return mPostalCode; }
            set { mPostalCode = value; }
        }

        public virtual string PrpCity
        {
            get { return mCity; }
            set { mCity = value; }
        }


        public virtual ICountry PrpCountry
        {
            get { return mCountry; }
            set { mCountry = value; }
        }

        public virtual List<string> PrpShortInfos
        {
            get { return mShortInfos; }
        }

        public virtual ReadOnlyCollection<IRole<IAddress, eAddressRoleType>> PrpRoles
        {
            // A read-only wrapper is returned so roles can only change through AddRole and
            // RemoveRole, which keep the actor link.
            get { return mRoles.AsReadOnly(); }
        }
        /// <summary>
        /// Gets or sets the address id.
        /// </summary>
        /// <value>The address id.</value>
        public string PrpAddressId
        {
            get { return mAddressId; }
            set { mAddressId = value; }
        }
        #endregion Properties

        /// <summary>
        /// Checks whether the address is in the passed role type.
        /// </summary>
        /// <param name="roleType">Role type to look for.</param>
        /// <returns>True if role type is found, false otherwise.</returns>
        public virtual bool IsInRole(eAddressRoleType roleType)
        {
            // Returns true when at least one role of the type exists; duplicates of a type are
            // allowed.
            bool tmpResult = false;
            foreach (IRole<IAddress, eAddressRoleType> tmpRole in mRoles)
            {
                if (tmpRole.PrpRoleType == roleType)
                {
                    tmpResult = true;
                    break;
                }

            }

            return tmpResult;
        }

        /// <summary>
        /// Adds a role for this address.
        /// </summary>
        /// <param name="role">Role to add.</param>
        public virtual void AddRole(IRole<IAddress, eAddressRoleType> role)
        {
            // Null roles are ignored silently. The role's actor is overwritten, so a role added to
            // a second address points only to that one while staying in both lists.
            if (role != null)
            {
                role.PrpRoleActor = this;
                mRoles.Add(role);
            }
        }

        /// <summary>
        /// Adds the passed roles for this address.
        /// </summary>
        /// <param name="roles">Roles to add.</param>
        public virtual void AddRoles(List<IRole<IAddress, eAddressRoleType>> roles)
        {
            // A null list is ignored; null entries inside it are skipped by AddRole.
            if (roles != null)
            {
                foreach (IRole<IAddress, eAddressRoleType> tmpRole in roles)
                {
                    AddRole(tmpRole);
                }
            }
        }

        /// <summary>
        /// Removes the passed role from this address.
        /// </summary>
        /// <param name="role">Role to remove.</param>
        public virtual bool RemoveRole(IRole<IAddress, eAddressRoleType> role)
        {
            // The removed role keeps its actor reference to this address.
            return mRoles.Remove(role);
        }

        #region Fields
        //NOTE: Not declared readonly because it will be needed in case of editor datagrid operation.
        private int mId;

        //NOTE: Not declared readonly because it will be needed in case of editor datagrid operation.
        private ICountry mCountry;

        //NOTE: Not declared readonly because it will be needed in case of editor datagrid operation.
        private List<string> mShortInfos;

        //NOTE: Not declared readonly because it will be needed in case of editor datagrid operation.
        private List<IRole<IAddress, eAddressRoleType>> mRoles;

        private string mAddressId = string.Empty;
        private string mStreet = string.Empty;
        private string mStreetNumber = string.Empty;
        private string mPostalCode = string.Empty;
        private string mCity = string.Empty;
        #endregion Fields

        public override string ToString()
        {
            // Throws NullReferenceException when no country is set.
            return mStreet + ", " + mPostalCode + ", " + mCity + ", " + mCountry.PrpDisplayName;
        }
    }
}
