/*
 * Describes a point-of-sale receipt with a Guid identity, a receipt number, the issuing POS, open
 * and close times, a customer and an orderer.
 */
using System;
using PELLATOR.Business.Identification;
using PELLATOR.Business.Objects.Persons;

namespace PELLATOR.Business.Objects.Receipts
{
    public interface IReceipt : IGloballyIdentifiable
    {
        string PrpReceiptNumber { get; set; }
        IPOSIdentification PrpPOSIdentifier { get; set; }
        DateTime PrpOpened { get; set; }
        DateTime PrpClosed { get; set; }
        IPerson PrpCustomer { get; set; }
        IPerson PrpOrderer { get; set; }
    }
}
