/*
 * Helper enums for import query type, salutation, Blowfish cipher mode, icon size, tax type and
 * registry root keys.
 */
namespace GalmeVio.Framework.General.Helper
{
    public enum NeAbfrageTyp
    {
        BestellungenImport = 0,
        BuchungenImport = 1,
    }

    /// <summary>
    /// This differs from the Ticket namespace NeAnrede, where Frau is 20; here Frau is 30, so
    /// values do not carry over between them.
    /// </summary>
    public enum NeAnrede
    {
        Unbekannt = 10,
        Mann = 20,
        Frau = 30,
    }

    public enum NeBlowfishDecodierMethode
    {
        cbc = 10,
        ecb = 20,
        cfb = 30,
    }

    public enum NeIconGroessen
    {
        Groesse16x16 = 0,
        Groesse24x24 = 1,
        Groesse72x72 = 2,
    }

    public enum NeSteuerTyp
    {
        Steuerpflichtig = 10,
        EU = 20,
        Steuerfrei = 30,
    }

    internal enum RegistryBaseKeys
    {
        LocalMachine = 0,
        ClassesRoot = 1,
        CurrentUser = 2,
        Users = 3,
        CurrentConfig = 4,
    }
}
