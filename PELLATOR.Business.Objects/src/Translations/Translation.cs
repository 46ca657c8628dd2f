/*
 * Pairs a language code, fixed after construction, with a translated value that stays settable.
 */
using System;

namespace PELLATOR.Business.Objects.Translations
{
    [Serializable]
    public class Translation
    {
        public Translation(string languageCode, string value)
        {
            LanguageCode = languageCode;
            Value = value;
        }

        public string LanguageCode { get; private set; }

        public string Value { get; set; }
    }
}
