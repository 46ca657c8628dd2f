/*
 * Declares a point-of-sale identity, numbered within a store and also carrying a global id. It
 * also declares a product availability record for each article and model pair, holding stock, two
 * backlog figures and a value.
 */
using PELLATOR.Business.Objects.Orders;
using PELLATOR.Business.Helpers.Tax;
using PELLATOR.Business.Objects.Roles;
using PELLATOR.Business.Objects.BusinessTransactions;
using PELLATOR.Business.Objects.Payment;


namespace PELLATOR.Business.Identification
{
    public interface IPOSIdentification : IGloballyIdentifiable
    {
        int PrpPOSNumber { get; set; }
        int PrpStoreNumber { get; set; }
        string PrpPOSName { get; set; }
        string PrpPOSDescription { get; set; }
    }
}

namespace PELLATOR.Business.Objects.Stocking
{
    #region Default Stocking Implementation

    /// <summary>
    /// ProductAvailability and its Subobjects.
    /// </summary>
    public interface IProductAvailability
    {
        int PrpArticleId { get; set; }
        int PrpModelId { get; set; }
        decimal PrpStock { get; set; }
        decimal PrpSelectionBacklog { get; set; }
        decimal PrpBusinessBacklog { get; set; }
        decimal PrpValue { get; set; }

        /// <summary>
        /// Returns a decimal computed by the implementation; the interface does not fix any formula
        /// over stock and backlogs.
        /// </summary>
        decimal Calculate();
    }
    #endregion
}
