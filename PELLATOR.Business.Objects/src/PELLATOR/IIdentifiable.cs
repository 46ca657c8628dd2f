/*
 * Contract for objects identified by a settable int, PrpId.
 */
namespace PELLATOR
{
    public interface IIdentifiable
    {
        int PrpId { get; set; }
    }
}
