using System;
using System.Collections.Generic;

namespace PELLATOR.Business.Helpers.Tax
{
    /// <summary>
    /// Looks up VAT rates by code and computes VAT for prices that either include or exclude it.
    /// The lookup instance keeps the caller's dictionary by reference, so later changes to it are
    /// seen here.
    /// </summary>
    public class cValueAddedTax
    {
        private Dictionary<int, decimal> mVatCodeValueList;

        public cValueAddedTax(Dictionary<int, decimal> vatCodeValueList)
        {
            if (vatCodeValueList != null)
            {
                mVatCodeValueList = vatCodeValueList;
            }
            else
            {
                throw new ApplicationException("The VAT code <-> value list must not be null!");
            }
        }



        /// <summary>
        /// Calculates the included VAT value.
        /// </summary>
        /// <param name="price">The price.</param>
        /// <param name="vatCode">The VAT code.</param>
        /// <param name="vatState"><see cref="eVatState"/></param>
        /// <returns>The VAT value.</returns>
        public decimal CalculateIncludedVatValue(decimal price, int vatCode, eVatState vatState)
        {
            // An unknown VAT code throws KeyNotFoundException from the dictionary indexer.
            decimal vatPercent = mVatCodeValueList[vatCode];

            return CalculateIncludedVatValue(price, vatPercent, vatState);
        }

        /// <summary>
        /// Calculates the included VAT value with rounding to the given number of decimals.
        /// </summary>
        /// <param name="price">The price.</param>
        /// <param name="vatPercent">The VAT in percent.</param>
        /// <param name="vatState">State of the VAT.</param>
        /// <param name="decimals">The number of decimals the resulting VAT value will get rounded to.</param>
        /// <returns></returns>
        public static decimal CalculateIncludedVatValue(decimal price, decimal vatPercent, eVatState vatState, int decimals)
        {
            decimal vatPercentValue = CalculateIncludedVatValue(price, vatPercent, vatState);

            // Midpoints round away from zero, so 0.125 with 2 decimals gives 0.13 instead of
            // banker's 0.12.
            return Round(vatPercentValue, decimals);
        }

        /// <summary>
        /// Calculates the included VAT value.
        /// </summary>
        /// <param name="price">The value to calculate the VAT value for.</param>
        /// <param name="vatPercent">The vat percent to calculate the VAT value for.</param>
        /// <param name="vatState"><see cref="eVatState"/></param>
        /// <returns></returns>
        public static decimal CalculateIncludedVatValue(decimal price, decimal vatPercent, eVatState vatState)
        {
            // Result is unrounded; callers that need cents must round themselves or use the
            // overload with decimals.
            decimal vatValue = 0;

            if (vatState == eVatState.Inclusive)
            {
                // For an inclusive price the VAT is extracted from the gross. Example: 119 at 19%
                // gives factor 1.19, net 100, VAT 19.
                decimal vatFactor = (100 + vatPercent) / 100;

                vatValue = price - (price / vatFactor);
            }
            else
            {
                // For an exclusive price the VAT is added on top. Example: 100 at 19% gives 19.
                vatValue = (price / 100) * vatPercent;
            }

            return vatValue;
        }

        public static decimal SubstractVat(decimal price, decimal vatPercentValue)
        {
            // Treats the price as gross and returns the net amount, unrounded. Example: 119 at 19%
            // gives 100.
            decimal vat = CalculateIncludedVatValue(price, vatPercentValue, eVatState.Inclusive);

            return price - vat;
        }

        public static decimal SubstractVat(decimal price, decimal vatPercentValue, bool roundMercantile)
        {
            decimal vat = CalculateIncludedVatValue(price, vatPercentValue, eVatState.Inclusive);

            decimal result = price - vat;

            if (roundMercantile)
            {
                // Mercantile rounding here means two decimals with midpoints away from zero.
                result = Round(result, 2);
            }

            return result;
        }

        public static decimal AddVat(decimal price, decimal vatPercentValue)
        {
            // Treats the price as net. Example: 100 at 19% gives 119.
            decimal vat = (price / 100) * vatPercentValue;

            return price + vat;
        }

        public static decimal AddVat(decimal price, decimal vatPercentValue, bool roundMercantile)
        {
            decimal vat = (price / 100) * vatPercentValue;

            decimal result = price + vat;

            if (roundMercantile)
            {
                result = Round(result, 2);
            }

            return result;
        }

        private static decimal Round(decimal value, int decimals)
        {
            return Math.Round(value, decimals, MidpointRounding.AwayFromZero);
        }
    }
}
