/*
 * Settings for the contact person sent with a ticket, bound to the general process. Each getter
 * passes a fallback value to EigenschaftLaden, and each setter passes the new value to
 * EigenschaftGeandert. The NaEinstellung attribute makes the base class's reflection-based load
 * and save include these properties.
 */
using System;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Framework.Dokumentation.Ticket
{
    public class NcPropTicket : NcEinstellungen
    {
        /// <summary>
        /// Falls back to Herr when nothing is stored for the salutation.
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Allgemein)]
        public NeAnrede AnsprechpartnerAnrede
        {
            get { return this.EigenschaftLaden(NeAnrede.Herr, () => this.AnsprechpartnerAnrede); }
            set { this.EigenschaftGeandert(() => this.AnsprechpartnerAnrede, value); }
        }
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Allgemein)]
        public String AnsprechpartnerVorname
        {
            // The text properties fall back to an empty string, never null, when nothing is
            // stored.
            get { return this.EigenschaftLaden(String.Empty, () => this.AnsprechpartnerVorname); }
            set { this.EigenschaftGeandert(() => this.AnsprechpartnerVorname, value); }
        }
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Allgemein)]
        public String AnsprechpartnerNachname
        {
            get { return this.EigenschaftLaden(String.Empty, () => this.AnsprechpartnerNachname); }
            set { this.EigenschaftGeandert(() => this.AnsprechpartnerNachname, value); }
        }
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Allgemein)]
        public String AnsprechpartnerTelefonnummer
        {
            get { return this.EigenschaftLaden(String.Empty, () => this.AnsprechpartnerTelefonnummer); }
            set { this.EigenschaftGeandert(() => this.AnsprechpartnerTelefonnummer, value); }
        }
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Allgemein)]
        public String AnsprechpartnerEmailadresse
        {
            get { return this.EigenschaftLaden(String.Empty, () => this.AnsprechpartnerEmailadresse); }
            set { this.EigenschaftGeandert(() => this.AnsprechpartnerEmailadresse, value); }
        }
        /// <summary>
        /// Konstruktor, der mit dem allgemeinen <see cref="GalmeVio.Framework.General.Vorgaenge.NiVorgang">Vorgang</see> initialisiert.
        /// </summary>
        public NcPropTicket()
            : base(NcEnvironment.Vorgaenge.AllgemeinerVorgang)
        {
        }
    }
}
