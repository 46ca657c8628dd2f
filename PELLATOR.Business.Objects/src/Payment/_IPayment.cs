/*
 * Declares the payment contracts: a typed pay method, pay media and payments that each carry an
 * amount and a currency string, a payable that holds payments, and a payment condition made of
 * discount days and percentages.
 */
using System;
using System.Collections.Generic;

namespace PELLATOR.Business.Objects.Payment
{
    /// <summary>
    /// Unlike IPayment, a pay medium has no id, external id or receipt date.
    /// </summary>
    public interface IPayMedium
    {
        IPayMethod PrpPayMethod { get; set; }
        decimal PrpAmount { get; set; }
        string PrpCurrency { get; set; }
        string PrpRemark { get; set; }
    }

    public interface IPayMethod : IIdentifiable
    {
        ePayMethod PrpPayMethodType { get; }
        string PrpShortCut { get; set; }
        string PrpDescription { get; set; }
        bool PrpIsGuaranteed { get; set; }
    }

    public interface IPayable
    {
        IList<IPayment> PrpPayments { get; }
    }

    public interface IPayment : IIdentifiable
    {
        IPayMethod PrpPayMethod { get; set; }
        string PrpExternalId { get; set; }
        DateTime PrpReceiptDate { get; set; }
        decimal PrpAmount { get; set; }
        string PrpCurrency { get; set; }
        string PrpRemark { get; set; }
    }

    /// <summary>
    /// Holds two cash discount tiers, each a day count with a percentage, plus net and valuta day
    /// counts.
    /// </summary>
    public interface IPaymentCondtion
    {
        int PrpCashDiscountDays1 { get; set; }
        int PrpCashDiscountDays2 { get; set; }
        decimal PrpCashDiscountPercent1 { get; set; }
        decimal PrpCashDiscountPercent2 { get; set; }
        int PrpCashNetDays { get; set; }
        int PrpValutaDays { get; set; }
    }
}
