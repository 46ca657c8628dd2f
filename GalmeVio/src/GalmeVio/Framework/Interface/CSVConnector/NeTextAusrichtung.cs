/*
 * Left or right text alignment for the CSV connector, valued 10 and 20.
 */
namespace GalmeVio.Framework.Interface.CSVConnector
{
    public enum NeTextAusrichtung
    {
        Linksbuendig = 10,
        Rechtsbuendig = 20,
    }
}
