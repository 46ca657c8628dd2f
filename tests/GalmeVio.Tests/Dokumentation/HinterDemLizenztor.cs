extern alias Hauptprogramm;

using System.Reflection;
using Hauptprogramm::GalmeVio.Framework.General;
using Hauptprogramm::GalmeVio.Framework.Programmsteuerung.Rechteverwaltung;

namespace GalmeVio.Tests.Dokumentation
{
    /// <summary>
    /// Die Dialoge laufen hinter der Lizenzprüfung: dort sind die Kundendaten schon abgerufen. Die Tests setzen nur die
    /// Kundendaten, die der Code liest (keine Prüfung wird geöffnet), und entfernen sie danach wieder.
    /// </summary>
    internal static class HinterDemLizenztor
    {
        public const string Schluessel = "TESTS-KUNDE-NICHT-LIZENZ";
        private static readonly FieldInfo mKunde = typeof(NcRechteverwaltung).GetField("mKunde", BindingFlags.NonPublic | BindingFlags.Instance);

        public static NcKunde KundeSetzen(string pName)
        {
            NcKunde kunde = new NcKunde { KundenName = pName, KundenVorname = "Erika", KundenFirma = "Muster GmbH", Registrierungsschluessel = Schluessel };
            mKunde.SetValue(NcEnvironment.Rechteverwaltung, kunde);
            return kunde;
        }

        public static void KundeEntfernen()
        {
            mKunde.SetValue(NcEnvironment.Rechteverwaltung, null);
        }
    }
}
