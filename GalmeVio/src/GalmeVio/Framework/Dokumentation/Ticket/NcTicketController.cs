using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalmeVio.Common.Framework;
using GalmeVio.Framework.Properties;
using GalmeVio.Framework.Uebersetzungen;
using System.Security;

namespace GalmeVio.Framework.Dokumentation.Ticket
{
    /// <summary>
    /// Der Controller für die Ticketkomponente.
    /// Realisiert ein einfaches ticketing-System.
    /// </summary>
    public class NcTicketController : GalmeVio.Common.Framework.NiTicket
    {
        // Modell des Controllers
        private NcTicketModel mModel;
        // Sicht des Controllers
        private NcTicketView mView;
        // statischer Handle des Controllers
        private static NcTicketController mHandle;
        /// <summary>
        /// Zugriff auf den statischen Handle des Controllers.
        /// </summary>
        public static NcTicketController Handle
        {
            // Creates the controller on first access, which builds the model and view at that
            // time.
            get
            {
                // No lock, so two threads reaching this at once could each create a controller;
                // call it from the UI thread.
                if (mHandle == null)
                {
                    // The constructor is private, so this is the only place a controller is
                    // created.
                    mHandle = new NcTicketController();
                }
                // The same instance, model and default view are reused for the life of the
                // process.
                return mHandle;
            }
        }

        /// <summary>
        /// Standardkonstruktor des Controllers.
        /// </summary>
        private NcTicketController()
        {
            // Modell erstellen.
            mModel = new NcTicketModel();
            // Sicht erstellen.
            mView = new NcTicketView(mModel);

            // Geforderte Events abbonieren
            mView.TicketErstellenEvent += new NcTicketView.NdTicketErstellen(mModel.TicketErstellen);
        }

        #region M e t h o d e n
        /// <summary>
        /// Methode zum Hinzufügen von Modul-Bezeichnungen bzw. zugehörigen Inhalten in die Ticket-Komponente.
        /// </summary>
        /// <param name="pModulName">
        /// Bezeichnung des Moduls, das zugehörige Werte liefert - Key
        /// </param>
        /// <param name="pInfos">
        /// Dictionary mit den zugehörigen Werten - Value
        /// </param>
        public void ModulInfoHinzufuegen(string pModulName, Dictionary<string, string> pInfos)
        {
            // Stored in the shared model, so every view opened later sees these entries.
            mModel.ModulInfoHinzufuegen(pModulName, pInfos);
        }

        /// <summary>
        /// Öffnet die Ticket-Komponente.
        /// Die Anmeldung wird im Default-Modus gestartet.
        /// </summary>
        /// <param name="pParentWindow">Parent des Tickets</param>
        public void TicketsystemAnzeigen(IWin32Window pParentWindow)
        {
            // nur ein Ticket zu einem gegebenen Zeitpunkt erlaubt!
            if (mModel.TicketErstellenErlaubt())
            {
                // Reuses the one view built in the constructor; it is shown modally and blocks
                // until closed.
                mView.ShowDialog(pParentWindow);
            }
            else
            {
                // Meldung, das kein neues Ticket erstellt werden kann, da bereits eins vorhanden.
                MessageBox.Show(Texte.ID_318, Texte.ID_319, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Öffnet die Ticket-Komponente.
        /// </summary>
        /// <param name="pParentWindow">Parent des Tickets</param>
        /// <param name="pVorgangBezeichnung">der aufzurufende Vorgang - fängt immer mit ~ an!</param>
        /// <param name="pNachricht">die Anmeldemaske wir in dem für die Ticket-Komponente definierten Text vorbelegt</param>
        public void TicketsystemAnzeigen(IWin32Window pParentWindow, String pVorgangBezeichnung, String pNachricht)
        {
            // nur ein Ticket zu einem gegebenen Zeitpunkt erlaubt!
            if (mModel.TicketErstellenErlaubt())
            {
                // Sicht erstellen.
                NcTicketView tView = new NcTicketView(mModel,pVorgangBezeichnung ,pNachricht);
                // Geforderte Events abbonieren
                tView.TicketErstellenEvent += new NcTicketView.NdTicketErstellen(mModel.TicketErstellen);
                // A fresh view is built per call to carry the given process and message, but it
                // shares the model; its event subscription dies with it.
                tView.ShowDialog(pParentWindow);
            }
            else
            {
                // Meldung, das kein neues Ticket erstellt werden kann, da bereits eins vorhanden.
                MessageBox.Show(Texte.ID_318, Texte.ID_319, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        #endregion
    }
}
