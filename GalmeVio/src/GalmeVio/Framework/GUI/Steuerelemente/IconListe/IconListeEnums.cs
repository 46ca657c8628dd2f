/*
 * Enums for icon list element kinds and for sort direction, which includes no sorting.
 */
namespace GalmeVio.Framework.GUI.Steuerelemente.IconListe
{
    public enum NeElementTypen
    {
        Text = 0,
        Bild = 1,
        Button = 2,
    }

    public enum NeSortierung
    {
        Keine = 10,
        Aufsteigend = 20,
        Absteigend = 30,
    }
}
