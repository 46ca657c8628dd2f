/*
 * Holds one pickup record as settable properties: customer, article description and id number,
 * amount, point in time, subsidiary number, receipt and remark.
 */
using System;

namespace PELLATOR.Business.Objects.Pickup
{
    public interface IPickup
    {
        string PrpCustomer { get; set; }
        string PrpArticleDescription { get; set; }
        string PrpArticleIdNumber { get; set; }
        decimal PrpAmount { get; set; }
        DateTime PrpPointInTime { get; set; }
        int PrpSubsidiary { get; set; }
        string PrpReceipt { get; set; }
        string PrpRemark { get; set; }
    }
}
