/*
 * Delivery-address role that wraps an address and can carry an alternative person. Its role type
 * is always DeliveryAddress, and AsRole downcasts through RoleHelper to a requested concrete
 * address role.
 */
using System;
using PELLATOR.Business.Objects.Persons;
using PELLATOR.Business.Objects.Addresses;

namespace PELLATOR.Business.Objects.Roles
{
    [Serializable()]
    public class cRoleDeliveryAddress: IRoleDeliveryAddress
    {
        #region content

        private IAddress mAddress;
        private IPerson mAlternativePerson;
        #endregion

        #region construction

        /// <summary>
        /// No null checks: either argument may be null and is stored as given.
        /// </summary>
        public cRoleDeliveryAddress(IAddress address, IPerson alternativePerson)
        {
            this.mAddress = address;
            this.mAlternativePerson = alternativePerson;
        }

        /// <summary>
        /// Leaves the alternative person null, so readers of PrpAlternativePerson must handle null.
        /// </summary>
        public cRoleDeliveryAddress(IAddress address)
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
                this.mAddress = value;
            }
        }

        public eAddressRoleType PrpRoleType
        {
            get { return eAddressRoleType.DeliveryAddress; }
        }

        #region IRoleDeliveryAddress-Member

        public IPerson PrpAlternativePerson
        {
            get
            {
                return this.mAlternativePerson;
            }
            set
            {
                this.mAlternativePerson = value;
            }
        }


        #endregion

        #region as Role

        public bool AsRole<T>(out T role)
            where T : class, IRole<IAddress, eAddressRoleType>
        {
            // Returns true only when this object is of the requested type T; otherwise role is
            // null.
            return RoleHelper<IAddress, eAddressRoleType>.AsRole<T>(this, out role);
        }

        #endregion


        #endregion
    }
}
