using System;

namespace GalmeVio.Framework.General.Attribute
{
    /// <summary>
    /// Dieses Attribut stellt Informationen bereit die für die Behandlung und Darstellung par Reflection
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class NaInnerToInformation : System.Attribute
    {
        /// <summary>
        /// Holds the display name for a property reached through an inner object.
        /// </summary>
        private string mAngezeigterName;

        public string AngezeigterName
        {
            get { return mAngezeigterName; }
        }

        public NaInnerToInformation(string pAngezeigterName)
        {
            mAngezeigterName = pAngezeigterName;
        }
    }
}
