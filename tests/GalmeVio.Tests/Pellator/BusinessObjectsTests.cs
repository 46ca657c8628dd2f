/*
 * Checks PELLATOR business-object calculations with fixed numbers: VAT taken from, added to and
 * removed from an amount, the VAT sum over an order's positions using a code-to-rate table,
 * country code checks, and how an EasyLog package info exposes its properties under carrier field
 * names.
 */
using System.Collections.Generic;
using PELLATOR.Business.Helpers.Tax;
using PELLATOR.Business.Objects;
using PELLATOR.Business.Objects.Delivery.Packages;
using PELLATOR.Business.Objects.Orders;
using Xunit;

namespace GalmeVio.Tests.Pellator
{
    /// <summary>
    /// Jobs of PELLATOR.Business.Objects: VAT, order VAT sum, countries, package info fields.
    /// </summary>
    public class BusinessObjectsTests
    {
        [Fact]
        public void ValueAddedTax_IncludedAddedRemoved()
        {
            // 119 gross at 19 % contains 119 × 19 / 119 = 19 of VAT.
            Assert.Equal(19m, cValueAddedTax.CalculateIncludedVatValue(119m, 19m, eVatState.Inclusive, 2));
            // Here the rate comes from the table held by the instance; key and rate are both 7, so
            // 100 net yields 7.
            Assert.Equal(7m, new cValueAddedTax(new Dictionary<int, decimal> { { 7, 7m } }).CalculateIncludedVatValue(100m, 7, eVatState.Exclusive));
            Assert.Equal(119m, cValueAddedTax.AddVat(100m, 19m, true));
            // Removing 19 % from 119 divides by 1.19, which gives back 100.
            Assert.Equal(100m, cValueAddedTax.SubstractVat(119m, 19m, true));
        }

        [Fact]
        public void Order_PositionsVatSum()
        {
            // PrpVATCode is a key into the rate table passed at the assertion, not a rate: 2 maps
            // to 19 % and 7 maps to 7 %.
            var positions = new List<IOrderPosition>
            {
                new cOrderPosition { PrpAmount = 2, PrpUnitPrice = 10m, PrpVATCode = 2 },
                new cOrderPosition { PrpAmount = 3, PrpUnitPrice = 1.11m, PrpVATCode = 7 }
            };
            var order = new cOrder(new cOrderHeader(), positions);

            // Exclusive prices: 2 * 1.90 + 3 * 0.0777 = 4.0331, rounded 4.03.
            Assert.Equal(4.03m, order.CalculatePositionsVatSum(new Dictionary<int, decimal> { { 2, 19m }, { 7, 7m } }));
        }

        [Fact]
        public void Country_ValidityAndEuropeanCommunity()
        {
            Assert.True(new cCountry("DE").IsInEuropeanCommunity());
            Assert.False(new cCountry("CH").IsInEuropeanCommunity());
            Assert.False(new cCountry("DEU").IsValid());
            // The two countries count as the same by their code, although only one of them carries
            // a name.
            Assert.True(new cCountry("AT").IsSame(new cCountry("AT", "Österreich")));
        }

        [Fact]
        public void PackageInfoEasyLog_MapsPropertiesToCarrierFields()
        {
            var info = new PackageInfoEasyLog { IdentCode = "123", TransactionId = "V-1" };
            // The field lookups below see the second value, so they read the current property and
            // not the value set at construction.
            info.TransactionId = "V-2";

            Assert.Equal("V-2", info.GetFieldValue("Vorgang Nr"));
            Assert.Equal("123", info["IdentCode"]);
            Assert.Equal(2, info.Fields.Count);
        }
    }
}
