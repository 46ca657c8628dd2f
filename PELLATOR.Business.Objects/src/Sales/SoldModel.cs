/*
 * Property bag for one sold model line: store, customer, seller, time, amounts, prices, currency
 * and receipt id. It has no defaults, so its strings start null, and unlike most classes here it
 * carries no Serializable attribute.
 */
using System;

namespace PELLATOR.Business.Objects.Sales
{
    public class SoldModel
    {
        public int ModelId { get; set; }
        public int StoreNumberPlaceofsale { get; set; }
        public decimal Amount { get; set; }
        public string PositionType { get; set; }
        public int CustomerId { get; set; }
        public DateTime Timeofsale { get; set; }
        public decimal EndUnitPrice { get; set; }
        public decimal RetailUnitPrice { get; set; }
        public string ReduceReason { get; set; }
        public string Currency { get; set; }
        public int SellerIdNumber { get; set; }
        public string ReceiptId { get; set; }
    }

}
