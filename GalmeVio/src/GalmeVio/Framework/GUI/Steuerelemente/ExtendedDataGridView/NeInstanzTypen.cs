/*
 * Instance kinds for the extended grid: two address kinds, VPE and attribute group.
 */
namespace GalmeVio.Framework.GUI.Steuerelemente.ExtendedDataGridView
{
    public enum NeInstanzTypen
    {
        Lieferadresse = 10,
        Rechnungsadresse = 20,
        VPE = 30,
        Attributgruppe = 40,
    }
}
