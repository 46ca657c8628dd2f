/*
 * Defines a generic role scheme. An actor of type K holds roles whose kind is the enum T, and each
 * role points back to its actor. Address roles specialize the scheme, and delivery and invoice
 * roles can name another person.
 */
using System.Collections.Generic;
using PELLATOR.Business.Objects.Addresses;
using PELLATOR.Business.Objects.Persons;

namespace PELLATOR.Business.Objects.Roles
{
    public interface IRoleActor<K, T>
    {
        void AddRole(IRole<K, T> role);
        void AddRoles(List<IRole<K, T>> roles);
        bool RemoveRole(IRole<K, T> role);
        bool IsInRole(T roleType);
    }

    public interface IRole<K, T>
    {
        K PrpRoleActor { get; set; }
        T PrpRoleType { get; }

        /// <summary>
        /// R must be a reference type that implements IRole&lt;K, T&gt;; the method gives a bool
        /// result and passes the role back through the out parameter.
        /// </summary>
        bool AsRole<R>(out R role) where R : class, IRole<K, T>;
    }

    public interface IRoleDeliveryAddress : IRole<IAddress, eAddressRoleType>
    {
        IPerson PrpAlternativePerson { get; set; }
    }

    /// <summary>
    /// Lets an invoice address name another invoice recipient.
    /// </summary>
    public interface IRoleInvoiceAddress : IRole<IAddress, eAddressRoleType>
    {
        IPerson PrpAlternativePerson { get; set; }
    }

    public interface IRoleMainAddress : IRole<IAddress, eAddressRoleType>
    {
    }

    public interface IRoleStandardAddress : IRole<IAddress, eAddressRoleType>
    {
    }

    public enum eAddressRoleType
    {
        Unknown = 0,
        MainAddress = 1,
        DeliveryAddress = 2,
        InvoiceAddress = 3,
        StandardAddress = 4
    }
}
