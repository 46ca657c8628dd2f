/*
 * Holds a decimal price value for one pair of article id and model id.
 */
namespace PELLATOR.Business.Objects.Pricing
{
    public interface IProductPrice
    {
        int PrpArticleId { get; set; }
        int PrpModelId { get; set; }
        decimal PrpValue { get; set; }
    }
}
