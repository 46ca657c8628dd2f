/*
 * Holds an original short value and long value with a list of translations. The list starts empty
 * and must be filled in place, because its setter is private.
 */
using System;
using System.Collections.Generic;

namespace PELLATOR.Business.Objects.Translations
{
    [Serializable]
    public class TranslationContainer
    {
        public TranslationContainer(string originalValue, string originalValueLong)
        {
            OriginalValue = originalValue;
            OriginalValueLong = originalValueLong;
            Translations = new List<Translation>();
        }

        public string OriginalValue { get; private set; }
        public string OriginalValueLong { get; private set; }
        public List<Translation> Translations { get; private set; }
    }
}
