/*
 * Declares the order model. An order is a header plus a list of positions, and the header gathers
 * customer, payment, delivery, pricing and commission data. Each position carries its own VAT
 * code, price and discounts, and the order exposes sums over them. Only contracts and enums are
 * declared here, so implementations supply the calculations.
 */
using System;
using System.Collections.Generic;
using PELLATOR.Business.Helpers.Tax;
using PELLATOR.Business.Objects.Delivery;
using PELLATOR.Business.Objects.Payment;
using PELLATOR.Business.Objects.Persons;
using PELLATOR.Business.Objects.Products;

namespace PELLATOR.Business.Objects.Orders
{
    public interface IAdditionalOrderCosts
    {
        string PrpDescription { get; set; }
        decimal PrpValue { get; set; }
    }

    public interface IOrder : IIdentifiable
    {
        IOrderHeader PrpOrderHeader { get; }
        /// <summary>
        /// Get-only, so callers add and remove positions on the returned list instead of replacing
        /// it.
        /// </summary>
        List<IOrderPosition> PrpOrderPositions { get; }

        /// <summary>
        /// Takes a dictionary keyed by int, the same type as IOrderPosition.PrpVATCode, and returns
        /// a decimal VAT sum over the positions; how each entry is applied is left to the
        /// implementation.
        /// </summary>
        decimal CalculatePositionsVatSum(Dictionary<int, decimal> vatCodeValueList);
        decimal GetTotalPositionsSum();
    }

    public interface IOrderHeader
    {
        IPerson PrpPerson { get; set; }
        IPerson PrpOrderedBy { get; set; }
        DateTime PrpDate { get; set; }
        /// <summary>
        /// PrpPayMedia, PrpPayments and PrpAddtionalCosts are get-only lists that are filled in
        /// place.
        /// </summary>
        List<IPayMedium> PrpPayMedia { get; }
        List<IPayment> PrpPayments { get; }
        IDeliveryMethod PrpDeliveryMethod { get; set; }
        decimal PrpDeliveryCosts { get; set; }
        decimal PrpDeliveryWrapCosts { get; set; }
        IOrigin PrpOrigin { get; set; }
        string PrpExternalOrderNumber { get; set; }
        /// <summary>
        /// Says whether position prices are Inclusive or Exclusive; Inclusive is the zero value, so
        /// an unset state reads as Inclusive.
        /// </summary>
        eVatState PrpPositionsVatState { get; set; }
        eArticlePriceGroup PrpPriceGroup { get; set; }
        List<IAdditionalOrderCosts> PrpAddtionalCosts { get; }
        DateTime PrpDesiredDelivery { get; set; }
        string PrpCustomerOrderId { get; set; }
        string PrpRemarks { get; set; }
        IPaymentCondtion PrpPaymentCondition { get; set; }
        string PrpBranch { get; set; }
        string PrpProvisionParty { get; set; }
        decimal PrpProvisionPercent { get; set; }
        string PrpTenant { get; set; }
        string PrpLanguage { get; set; }
        decimal PrpTotalDiscount { get; set; }
    }

    public interface IOrderPosition
    {
        eOrderPosition PrpPositionType { get; set; }
        string PrpArticleNumber { get; set; }
        string PrpDescription { get; set; }
        int PrpModelId { get; set; }
        decimal PrpAmount { get; set; }
        int PrpVATCode { get; set; }
        decimal PrpUnitPrice { get; set; }
        decimal PrpDiscountPercent { get; set; }
        decimal PrpDiscountValue { get; set; }
        string PrpGiftWrap { get; set; }
        string PrpRemarks { get; set; }
    }

    public interface IOrigin
    {
        eOrigin PrpOrigin { get; }
        string PrpIdentification { get; }
    }

    /// <summary>
    /// Unknown is zero, so a position whose type was never set reads as Unknown.
    /// </summary>
    public enum eOrderPosition
    {
        Unknown = 0,
        Article = 1,
        Text = 2,
        Voucher = 3,
        VoucherDiscount = 4,
        Discount = 5
    }

    public enum eOrigin
    {
        Unknown = 0,
        ErpSystem = 1,
        Webshop = 2
    }
}
