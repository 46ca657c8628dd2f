namespace GalmeVio.Framework.GUI.Steuerelemente
{
    /// <summary>
    /// Eintrag der NcAdressenPruefListe: ein Adressfeld, angezeigt unter seinem Namen.
    /// </summary>
    internal class NcAdressFeld
    {
        public NeAdressFeld AdressFeld { get; set; }

        public override string ToString()
        {
            return AdressFeld.ToString();
        }
    }
}
