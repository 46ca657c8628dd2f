/*
 * Describes a postal address that can take address roles such as main, delivery or invoice; it
 * declares members only and has no behavior.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using PELLATOR.Business.Objects.Roles;

namespace PELLATOR.Business.Objects.Addresses
{
    public interface IAddress : IRoleActor<IAddress, eAddressRoleType>, IIdentifiable
    {
        string PrpStreet { get; set; }
        string PrpStreetNr { get; set; }
        string PrpPostalCode { get; set; }
        string PrpCity { get; set; }
        ICountry PrpCountry { get; set; }
        List<string> PrpShortInfos { get; }
        /// <summary>
        /// A read-only view of the roles; roles change through AddRole, AddRoles and RemoveRole
        /// from IRoleActor.
        /// </summary>
        ReadOnlyCollection<IRole<IAddress, eAddressRoleType>> PrpRoles { get; }
    }
}
