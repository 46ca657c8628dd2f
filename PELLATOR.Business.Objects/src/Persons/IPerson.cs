/*
 * Describes a person with names, tax data, external identifications, roles, addresses and
 * contacts. Roles come from IRoleActor. Addresses and contacts are exposed only as read-only
 * sequences, and the add and remove methods change them.
 */
using System.Collections.Generic;
using PELLATOR.Business.Objects.Addresses;
using PELLATOR.Business.Objects.Contacts;
using PELLATOR.Business.Objects.Roles;

namespace PELLATOR.Business.Objects.Persons
{
    public interface IPerson : IRoleActor<IPerson, ePersonRoleType>, IIdentifiable
    {
        List<PersonIdentification> PrpExternalIdentifications { get; set; }
        string PrpSalutation { get; set; }
        string PrpFirstName { get; set; }
        string PrpLastName { get; set; }
        string PrpName1 { get; set; }
        string PrpName2 { get; set; }
        string PrpTaxNumber { get; set; }
        string PrpVatID { get; set; }
        IEnumerable<IRole<IPerson, ePersonRoleType>> PrpRoles { get; }
        IEnumerable<IAddress> PrpAddresses { get; }
        IEnumerable<IContact> PrpContacts { get; }

        void AddAddress(IAddress address);
        /// <summary>
        /// T must be a reference type that implements IRole&lt;IPerson, ePersonRoleType&gt;; the
        /// method returns a bool and passes the role back through the out parameter.
        /// </summary>
        bool AsRole<T>(out T foundRole) where T : class, IRole<IPerson, ePersonRoleType>;
        void AddAddresses(List<IAddress> addresses);
        bool RemoveAddress(IAddress address);
        void AddContact(IContact contact);
        void AddContacts(List<IContact> contacts);
        bool RemoveContact(IContact contact);
        /// <summary>
        /// Takes a default country and returns one of the three ePersonVatState values.
        /// </summary>
        ePersonVatState GetVatState(ICountry defaultCountry);
    }
}
