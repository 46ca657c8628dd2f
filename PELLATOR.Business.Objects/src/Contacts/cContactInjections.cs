using PELLATOR.Business.Objects.Roles;

namespace PELLATOR.Business.Objects.Contacts
{
    /// <summary>
    /// PrpType and PrpIsValid are read-only here; the implementation decides them.
    /// </summary>
    public interface IContact : IIdentifiable
    {
        int PrpPersonId { get; set; }
        string PrpDescription { get; set; }
        eContactType PrpType { get; }
        bool PrpIsValid { get; }
    }

    /// <summary>
    /// This is a special form of ContactInjection. It is absolutely needed to attach the roles type to the contact
    /// </summary>
    public interface IContactAddressRoleHolder
    {
        eAddressRoleType PrpRole { get; set; }
    }

    /// <summary>
    /// Undefined = 0 is the default; numeric values are part of the contract.
    /// </summary>
    public enum eContactType
    {
        Undefined = 0,
        Phone = 1,
        Fax = 2,
        Mail = 3,
        Address = 4,
        Web = 5,
        Birthday = 6
    }
}
