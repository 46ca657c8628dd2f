/*
 * Vendor role of a person. It holds the owning person, a vendor flag and the vendor's own
 * identification. Its role type is always Vendor, and AsRole casts through RoleHelper.
 */
using System;
using PELLATOR.Business.Objects.Persons;

namespace PELLATOR.Business.Objects.Roles
{
    [Serializable()]
    public class cRoleVendor : IRole<IPerson, ePersonRoleType>
    {

        #region content

        private IPerson mRoleOwner;

        #endregion
        #region construction

        /// <summary>
        /// Owner stays null, PrpIsVendor false and PrpVendorIdentification null until they are set.
        /// </summary>
        public cRoleVendor()
        {
        }

        public cRoleVendor(IPerson roleOwner)
        {
            this.mRoleOwner = roleOwner;
        }

        #endregion

        #region properties

        public IPerson PrpRoleActor
		{
			get { return this.mRoleOwner; }
			set { this.mRoleOwner = value; }
		}

        public ePersonRoleType PrpRoleType
        {
            get { return ePersonRoleType.Vendor; }
        }

        /// <summary>
        /// Independent of PrpRoleType, which reports Vendor whatever this flag holds.
        /// </summary>
        public bool PrpIsVendor
        {
            get;
            set;
        }

        // the identification in vendor owning system
        public string PrpVendorIdentification
        {
            get;
            set;
        }

        #endregion
        #region as Role

        public bool AsRole<T>(out T role)
            where T : class, IRole<IPerson, ePersonRoleType>
        {
            return RoleHelper<IPerson, ePersonRoleType>.AsRole<T>(this, out role);
        }

        #endregion
    }
}
