using System;
namespace GalmeVio.Framework.General.Attribute
{
    /// <summary>
    /// Tags a setting with how it is scoped, by source, target, both or neither.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class NaEinstellung : System.Attribute
    {
        /// <summary>
        /// Der Einstellungstyp
        /// </summary>
        public NeEinstellungsTyp EinstellungsTyp
        {
            get;
            set;
        }

        /// <summary>
        /// Einstellungstypen
        /// </summary>
        public enum NeEinstellungsTyp
        {
            /// <summary>
            /// Allgemein
            /// </summary>
            Allgemein = 10,
            /// <summary>
            /// QuellAbhaengig
            /// </summary>
            QuellAbhaengig = 20,
            /// <summary>
            /// ZielAbhaengig
            /// </summary>
            ZielAbhaengig = 30,
            /// <summary>
            /// QuellZielAbhaengig
            /// </summary>
            QuellUndZielAbhaengig = 40
        }

        /// <summary>
        /// Konstruktor ohne Angabe: eine allgemeine Einstellung
        /// </summary>
        public NaEinstellung() : this(NeEinstellungsTyp.Allgemein)
        {
        }

        /// <summary>
        /// Konstruktor mit einem NeEinstellungsTyp
        /// </summary>
        /// <param name="pEinstellungsTyp"></param>
        public NaEinstellung(NeEinstellungsTyp pEinstellungsTyp)
        {
            // The enum values run in steps of ten, so a stored number maps to a type only while
            // these values stay unchanged.
            EinstellungsTyp = pEinstellungsTyp;
        }
    }
}
