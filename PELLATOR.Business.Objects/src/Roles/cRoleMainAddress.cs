/*
 * Main-address role that wraps a single address. Its type is always MainAddress, and AsRole casts
 * through RoleHelper to a requested address role type.
 */
using System;
using PELLATOR.Business.Objects.Persons;
using PELLATOR.Business.Objects.Addresses;

namespace PELLATOR.Business.Objects.Roles
{
    /// <summary>
    /// each person has one main address
    /// </summary>
    [Serializable()]
    public class cRoleMainAddress : IRoleMainAddress
    {
        #region content

        private IAddress mAddress;

        #endregion

        #region construction

        /// <summary>
        /// The address is stored as given, null included; there is no parameterless constructor.
        /// </summary>
        public cRoleMainAddress(IAddress address)
        {
            this.mAddress = address;
        }

        #endregion

        #region IPersonRole-Member

        public IAddress PrpRoleActor
        {
            get
            {
                return this.mAddress;
            }
            set
            {
                // Swaps the wrapped address in place, so every holder of this role object sees the
                // new address.
                this.mAddress = value;
            }
        }

        public eAddressRoleType PrpRoleType
        {
            get { return eAddressRoleType.MainAddress; }
        }

        #region as Role

        public bool AsRole<T>(out T role)
            where T : class, IRole<IAddress, eAddressRoleType>
        {
            return RoleHelper<IAddress, eAddressRoleType>.AsRole<T>(this, out role);
        }

        #endregion


        #endregion
    }
}
