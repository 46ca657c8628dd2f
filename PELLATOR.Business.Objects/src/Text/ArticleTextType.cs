using System;

namespace PELLATOR.Business.Objects.Text
{
    [Serializable]
    public class ArticleTextType
    {
        /// <summary>
        /// Flags values must stay powers of two so they can be combined.
        /// </summary>
        [Flags]
        public enum eDefinition
        {
            Unknown = 0,
            DorretorDefault = 1,
            DorretorWebshop = 2,
            CustomerSpecific = 4,
        }

        public ArticleTextType(string typeCode, string isoLanguageCode, eDefinition definition)
        {
            TypeCode = typeCode;
            IsoLanguageCode = isoLanguageCode;
            Definition = definition;
        }

        public string TypeCode { get; set; }
        public string IsoLanguageCode { get; set; }
        public eDefinition Definition { get; set; }

        /// <summary>
        /// True only if every bit of checkFlag is set. Example: definition 5
        /// (DorretorDefault|CustomerSpecific) with checkFlag 4 gives true; with checkFlag 2 gives
        /// false.
        /// </summary>
        public static bool DefinitionHasFlag(eDefinition definition, eDefinition checkFlag)
        {
            // Unknown (0) as checkFlag always returns true.
            return (definition & checkFlag) == checkFlag;
        }
    }
}
