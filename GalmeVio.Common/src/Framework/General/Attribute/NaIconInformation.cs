/*
 * Attribute for properties and fields that holds icon names for the 16x16, 24x24 and 72x72 sizes.
 * Each constructor fills the sizes from the smallest upward, and sizes it does not receive stay
 * null.
 */
using System;

namespace GalmeVio.Framework.General.Attribute
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class NaIconInformation : System.Attribute
    {
        private string mIcon16x16;

        public string Icon16x16
        {
            get { return mIcon16x16; }
        }

        private string mIcon24x24;

        public string Icon24x24
        {
            get { return mIcon24x24; }
        }

        private string mIcon72x72;

        public string Icon72x72
        {
            get { return mIcon72x72; }
        }

        public NaIconInformation(string pIcon16x16)
        {
            mIcon16x16 = pIcon16x16;
        }

        public NaIconInformation(string pIcon16x16, string pIcon24x24)
        {
            mIcon16x16 = pIcon16x16;
            mIcon24x24 = pIcon24x24;
        }

        /// <summary>
        /// Callers that need only the large icon pass empty strings for the two smaller sizes.
        /// </summary>
        public NaIconInformation(string pIcon16x16, string pIcon24x24, string pIcon72x72)
        {
            mIcon16x16 = pIcon16x16;
            mIcon24x24 = pIcon24x24;
            mIcon72x72 = pIcon72x72;
        }
    }
}
