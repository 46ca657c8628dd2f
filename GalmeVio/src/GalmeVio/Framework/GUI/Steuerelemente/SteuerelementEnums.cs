/*
 * Control enums: internal address field identifiers, edit kinds for editable fields and text box
 * input types.
 */
namespace GalmeVio.Framework.GUI.Steuerelemente
{
    internal enum NeAdressFeld
    {
        Vorname = 10,
        Nachname = 20,
        Firma = 30,
        PLZ = 40,
        Ort = 50,
        Strasse = 60,
    }

    public enum NeEditArt
    {
        TextKonfigurator = 10,
        AuswahlListe = 20,
        Custom = 30,
        Text = 40,
        Bool = 50,
        Double = 60,
        Integer = 70,
        TextKonfiguratorNeu = 80,
        Preisprofile = 90,
    }

    /// <summary>
    /// Integer64 (40) comes after Double, so the values do not follow numeric width.
    /// </summary>
    public enum NeTextBoxTyp
    {
        Text = 10,
        Integer = 20,
        Double = 30,
        Integer64 = 40,
    }
}
