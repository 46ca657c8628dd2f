using System;

namespace GalmeVio.Framework.GUI.Textkonfigurator
{
    /// <summary>
    /// Vorlage einer Funktion des Textkonfigurators: Name, Beschreibung und der Text, der beim
    /// Auswählen eingefügt wird.
    /// </summary>
    internal class NcAttributPrototyp
    {
        internal String Name { get; private set; }
        internal String Beschreibung { get; private set; }
        internal String PrototypenText { get; private set; }

        internal NcAttributPrototyp(String pName, String pBeschreibung, String pPrototypenText)
        {
            Name = pName;
            Beschreibung = pBeschreibung;
            PrototypenText = pPrototypenText;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
