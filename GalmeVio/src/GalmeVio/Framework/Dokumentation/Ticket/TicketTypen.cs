/*
 * Ticket types: a callback with the same signature as the info-data delegate in its own namespace,
 * plus salutation and ticket category enums labelled through NaFeldInformation.
 */
using System.Collections.Generic;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Framework.Dokumentation.Ticket
{
    public delegate void NdNeueInfoDatenVorhanden(Dictionary<string, string> pInfoDatenDic, Dictionary<string, Dictionary<string, string>> pModulDatenDic);

    public enum NeAnrede
    {
        [NaFeldInformation("Herr")]
        Herr = 10,
        [NaFeldInformation("Frau")]
        Frau = 20,
    }

    /// <summary>
    /// Category values are sparse (1, 3, 4, 5, 8), so code must not treat them as a contiguous
    /// range.
    /// </summary>
    public enum NeTicketKategorie
    {
        Fehler = 1,
        Vertrieb = 3,
        Verbesserung = 4,
        Buchhaltung = 5,
        [NaFeldInformation("RenviTia Cloud")]
        Cloud = 8,
    }
}
