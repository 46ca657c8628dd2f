/*
 * Internal enum of three help text block kinds, valued 10, 20 and 30.
 */
namespace GalmeVio.Framework.Dokumentation.Hilfe
{
    internal enum NeHilfeTextBausteinTypen
    {
        Text = 10,
        Bild = 20,
        HilfeText = 30,
    }
}
