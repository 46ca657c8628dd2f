/*
 * Builds the settings dialog's middle pane. EinstellungenErzeugen registers four pages (general,
 * connection, currency and transfer history), each under a key and a text ID, and attaches a newly
 * created control to each. EinstellungenLaden then tells that pane it is being shown.
 */
#region Using Directives


using GalmeVio.Framework.General;
using GalmeVio.Framework.GUI.Design;
using GalmeVio.Framework.Uebersetzungen;

#endregion

namespace GalmeVio.Framework.Einstellungen
{
    public static class NcProgrammEinstellungen
    {
        #region Statische Methoden

        #region Public Methods

        public static void EinstellungenErzeugen()
        {
            NiProperty lEinstellungenAllgemein = NcEnvironment.EinstellungenDesign.Mitte.Properties.AddProperty("Allgemein", Texte.ID_3);
            NiProperty lVerbindungseinstellungen = NcEnvironment.EinstellungenDesign.Mitte.Properties.AddProperty("Verbindungseinstellungen", Texte.ID_4);
            NiProperty lWaehrungseinstellungen = NcEnvironment.EinstellungenDesign.Mitte.Properties.AddProperty("Waehrungen", Texte.ID_5);
            NiProperty lTransferHistorieproperty = NcEnvironment.EinstellungenDesign.Mitte.Properties.AddProperty("Transfer Historie", Texte.ID_325);

            lEinstellungenAllgemein.Control = new NcAllgemeineEinstellungen();
            lVerbindungseinstellungen.Control = new NcVerbindungsEinstellungen();
            lWaehrungseinstellungen.Control = new NcWaehrungsEinstellungen();
            lTransferHistorieproperty.Control = new NcTransferHistorie();

            // Vorsichtsmaßnahme bei Emailaccounts
            NcEnvironment.EmailKonten.ToString();
        }

        /// <summary>
        /// The cast to NiDesignControl throws if the Properties object does not implement that
        /// interface.
        /// </summary>
        public static void EinstellungenLaden()
        {
            ((NiDesignControl)NcEnvironment.EinstellungenDesign.Mitte.Properties).OnControlAngezeigt();
        }

        #endregion

        #endregion
    }
}
