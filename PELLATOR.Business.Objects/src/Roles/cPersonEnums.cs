/*
 * Enumerates the kinds of person role and the three VAT states a person can have; Customer is zero
 * and so is the default.
 */
namespace PELLATOR.Business.Objects.Roles
{
    public enum ePersonRoleType
    {
        Customer = 0,
        Vendor = 1,
        Employee = 2,
        Private = 3
    }
}

namespace PELLATOR.Business.Objects.Persons
{
    public enum ePersonVatState
    {
        LiabilityInInland = 0, //'Inländer'
        NoLiabilityInInland = 1, //'Ausländer'
        LiabilityInEurope = 2, //'intraEuropäisch'
    }
}
