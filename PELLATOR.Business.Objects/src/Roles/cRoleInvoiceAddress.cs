/*
 * Invoice-address role that wraps an address with an optional alternative person. Its type is
 * always InvoiceAddress, and AsRole casts through RoleHelper.
 */
using System;
using PELLATOR.Business.Objects.Persons;
using PELLATOR.Business.Objects.Addresses;


namespace PELLATOR.Business.Objects.Roles
{
    [Serializable()]
    public class cRoleInvoiceAddress: IRoleInvoiceAddress
    {
        #region content

        private IAddress mAddress;
        private IPerson mAlternativePerson;

        #endregion

        #region constructors

        /// <summary>
        /// The only constructor. The alternative person starts null and can be set afterwards only
        /// through PrpAlternativePerson, and there is no parameterless constructor.
        /// </summary>
        public cRoleInvoiceAddress(IAddress address)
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
            get { return eAddressRoleType.InvoiceAddress; }
        }

        #region IInvoiceAddress-Member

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
            // Succeeds only when this object is of the requested type T; otherwise it returns
            // false and role is null.
            return RoleHelper<IAddress, eAddressRoleType>.AsRole<T>(this, out role);
        }

        #endregion


        #endregion
    }
}
