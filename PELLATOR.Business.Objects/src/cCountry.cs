/*
 * Represents a country by its two-letter code, with a validity flag, a display name built lazily
 * on first read, and a membership test against a fixed list of European codes. ValidateIsoCode
 * both checks a code and writes mIsValid, so the constructors and the code setter update validity
 * as a side effect. Validation only checks that the code has two characters. Whether a code is
 * actually known shows up only when RegionInfo builds the display name.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace PELLATOR.Business.Objects
{
    [Serializable()]
    public class cCountry: ICountry
    {
        private bool mIsValid;
        private string mDisplayName = string.Empty;
        private string mCodeIsoTwoLetter = string.Empty;

        #region CountryCodes European Community

		/// <summary>
		/// List.Contains uses case-sensitive string equality, so a lower-case code such as "de" is
		/// not found.
		/// </summary>
		private static List<string> mEuropeanCodes = new List<string>(
			new string[]{"AT", "BE", "BG", "DK", "DE", "EE", "FI", "FR", "GR", "HR", "IE", "IT", "LV", "LT", "LU", "MT", "NL", "PL", "PT", "RO", "SE", "SK", "SI", "ES", "CZ", "HU", "GB", "CY"}
		);
        
        #endregion

        #region construction

        public cCountry()
        {
        }

        /// <summary>
        /// The empty display name makes PrpDisplayName derive one on its first read.
        /// </summary>
        public cCountry(string codeIsoTwoLetter): this(codeIsoTwoLetter, string.Empty)
        {
        }

        public cCountry(string codeIsoTwoLetter, string displayName)
        {
            // An invalid code leaves mCodeIsoTwoLetter empty, but the display name is stored
            // either way.
            if (ValidateIsoCode(codeIsoTwoLetter))
            {
                this.mIsValid = true;
                this.mCodeIsoTwoLetter = codeIsoTwoLetter;
            }
            this.mDisplayName = displayName;
        }

        #endregion

        #region ICountry Member

        public string PrpDisplayName
        {
            get
            {
                // Computed once and cached in mDisplayName, so a later change of the code does not
                // refresh it. Example: code "XX" makes RegionInfo throw ArgumentException, and the
                // name becomes "Country code 'XX' not supported".
                if (string.IsNullOrEmpty(mDisplayName))
                {
                    try
                    {
                        if (string.IsNullOrEmpty(this.mDisplayName))
                        {
                            if (!string.IsNullOrEmpty(this.mCodeIsoTwoLetter))
                            {
                                this.mDisplayName = (new RegionInfo(this.mCodeIsoTwoLetter)).DisplayName;
                            }
                            else
                            {
                                // Reached when no valid code was ever set, as after the
                                // parameterless constructor.
                                this.mDisplayName = "Unspecified country";
                            }
                        }
                    }
                    catch (ArgumentException)
                    {
                        this.mDisplayName = "Country code '" + this.mCodeIsoTwoLetter + "' not supported";
                    }
                }
                return this.mDisplayName;
            }
        }

        public string PrpCodeIsoTwoLetter
        {
            get { return this.mCodeIsoTwoLetter; }
            set
            {
                // A rejected value keeps the previous code. The validation call has already set
                // mIsValid to false, however, so IsValid() then reports false.
                if (ValidateIsoCode(value))
                {
                    this.mCodeIsoTwoLetter = value;
                }
            }
        }

        public bool IsSame(ICountry country)
        {
            // Case-sensitive string comparison; two countries without a code compare equal because
            // both hold empty strings.
            return (this.mCodeIsoTwoLetter == country.PrpCodeIsoTwoLetter);
        }

        public bool IsInEuropeanCommunity()
        {
            return IsInEuropeanCommunity(this.mCodeIsoTwoLetter);
        }

        public static bool IsInEuropeanCommunity(string countryCodeIsoTwoLetter)
        {
            return (mEuropeanCodes.Contains(countryCodeIsoTwoLetter));
        }

        #endregion

        public bool IsValid()
        {
            return this.mIsValid;
        }

        #region private interface

        private bool ValidateIsoCode(string codeIsoTwoLetter)
        {
            // Example: "DE" and "ZZ" pass, while "DEU", "" and null fail; nothing checks which
            // letters are used.
            if ((!string.IsNullOrEmpty(codeIsoTwoLetter)) && (codeIsoTwoLetter.Length == 2))
            {
                this.mIsValid = true;
            }
            else
            {
                this.mIsValid = false;
            }
            return this.mIsValid;
        }
        #endregion
    }
}
