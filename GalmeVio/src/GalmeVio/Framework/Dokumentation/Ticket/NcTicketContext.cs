using System;
using System.Collections.Generic;
using GalmeVio.Framework.RenviTiaClientWebservice;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.General.Exceptions;

namespace GalmeVio.Framework.Dokumentation.Ticket
{
    /// <summary>
    /// Data of one support ticket: subject, message, category, sender contact data and the process
    /// it refers to.
    /// </summary>
    class NcTicketContext
    {
        /// <summary>
        /// ID zur Identifizierung des Tickets.
        /// </summary>
        public String TicketID { get; set; }

        /// <summary>
        /// Betreff des Tickets.
        /// </summary>
        public String Betreff { get; set; }

        /// <summary>
        /// Nachricht des Tickets.
        /// </summary>
        public String Nachricht { get; set; }

        /// <summary>
        /// Ticket-Kategorie für den Webservice-Aufruf.
        /// </summary>
        public FollowUpTicketType TicketKategorie { get; set; }

        /// <summary>
        /// Anrede des Absenders.
        /// </summary>
        public String AnfragenderAnrede { get; set; }

        /// <summary>
        /// Vorname des Absenders.
        /// </summary>
        public String AnfragenderVorname { get; set; }

        /// <summary>
        /// Nachname des Absenders.
        /// </summary>
        public String AnfragenderNachname { get; set; }

        /// <summary>
        /// Telefonnummer des Absenders.
        /// </summary>
        public String AnfragenderTelNummer { get; set; }

        /// <summary>
        /// eMail-Adresse des Absenders.
        /// </summary>
        public String AnfragenderEmail { get; set; }

        /// <summary>
        /// Liste der Kundendatenpfade.
        /// </summary>
        public List<String> KundendatenPfadListe { get; set; }

        /// <summary>
        /// RenviTia-Vorgangsart, die dem Ticket zu Grunde liegt.
        /// </summary>
        public String VorgangsArt { get; set; }

        /// <summary>
        /// Quell-Shop-Software
        /// </summary>
        public String VorgangQuelle { get; set; }

        /// <summary>
        /// Ziel-Shop-Software
        /// </summary>
        public String VorgangZiel { get; set; }
    }
}
