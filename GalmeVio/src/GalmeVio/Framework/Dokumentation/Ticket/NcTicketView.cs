/*
 * Collects a support ticket: subject, description, category, an optional process, up to four
 * attachment paths and the contact person's details. The constructors bind the enum combos and, in
 * two of them, fill the process combo from NcEnvironment.Vorgaenge. On send, the inputs are
 * checked in a fixed order, and the first failure shows a message and stops. After that the phone
 * number is normalized, the contact data is stored through NcPropTicket and an NcTicketContext is
 * built. The TicketErstellenEvent handler then runs on a BackgroundWorker while a modal progress
 * dialog is open. The completed handler closes that dialog, reports the ticket ID or the error,
 * and on success resets the inputs and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.GUI;
using GalmeVio.Framework.GUI.Steuerelemente;

namespace GalmeVio.Framework.Dokumentation.Ticket
{
    public partial class NcTicketView : GalmeVio.Framework.GUI.Steuerelemente.NcForm
    {
        /// <summary>
        /// Progress dialog, created on the first send and kept for later sends;
        /// bw_RunWorkerCompleted hides it, so it must be set before the worker can complete on the
        /// UI thread.
        /// </summary>
        private NcFortschrittsAnzeige mTicketUebertragung = null;

        /// <summary>
        /// Receives the filled context and returns a string that the success message shows as the
        /// ticket ID.
        /// </summary>
        internal delegate string NdTicketErstellen(NcTicketContext pTicketContext);
        /// <summary>
        /// Invoked from TicketSenden on the worker thread, not the UI thread; with several
        /// subscribers, Invoke returns only the last handler's value.
        /// </summary>
        internal event NdTicketErstellen TicketErstellenEvent;

        /// <summary>
        /// Only binds the enum types; cbxVorgang gets no data source here, so its item list stays
        /// empty.
        /// </summary>
        public NcTicketView()
        {
            InitializeComponent();

            // Set after InitializeComponent because the designer code assigns EnumTyp = null to
            // both combos.
            this.cbxTicketKategorie.EnumTyp = typeof(NeTicketKategorie);
            this.cbxAnrede.EnumTyp = typeof(NeAnrede);
        }

        public NcTicketView(NcTicketModel pModel)
        {
            InitializeComponent();

            this.cbxTicketKategorie.EnumTyp = typeof(NeTicketKategorie);
            this.cbxAnrede.EnumTyp = typeof(NeAnrede);

            List<NiVorgang> lListeVorgaenge = NcEnvironment.Vorgaenge.VorgangSuchen();

            // Keeps only processes with a non-empty name and both interfaces, so every real entry
            // has the interface names that the send handler puts into the message.
            lListeVorgaenge = lListeVorgaenge.Where(v => !string.IsNullOrEmpty(v.Bezeichnung) && v.ExportInterface != null && v.ImportInterface != null).ToList();
            // Placeholder with VorgangsID -1; after sorting it comes before any process with a
            // higher ID, and the send check treats index 0 as "no process chosen".
            NcVorgang lLeeresElement = new NcVorgang(-1);

            lListeVorgaenge.Add(lLeeresElement);
            lListeVorgaenge = lListeVorgaenge.OrderBy(v => v.VorgangsID).ToList();

            // DisplayMember and ValueMember are set before DataSource, so the binding uses them
            // when the list is attached.
            this.cbxVorgang.DisplayMember = "Bezeichnung";
            this.cbxVorgang.ValueMember = "VorgangsID";
            this.cbxVorgang.DataSource = lListeVorgaenge;

        }

        /// <summary>
        /// Same setup as the previous constructor, plus a preset category "Fehler", a process
        /// picked by name and a prefilled description.
        /// </summary>
        public NcTicketView(NcTicketModel pModel, string pVorgangBezeichnung, string pNachricht)
        {
            InitializeComponent();

            this.cbxTicketKategorie.EnumTyp = typeof(NeTicketKategorie);
            this.cbxTicketKategorie.SetSelectedEnumEintrag(NeTicketKategorie.Fehler);

            this.cbxAnrede.EnumTyp = typeof(NeAnrede);

            List<NiVorgang> lListeVorgaenge = NcEnvironment.Vorgaenge.VorgangSuchen();

            lListeVorgaenge = lListeVorgaenge.Where(v => !string.IsNullOrEmpty(v.Bezeichnung) && v.ExportInterface != null && v.ImportInterface != null).ToList();

            NcVorgang lLeeresElement = new NcVorgang(-1);

            lListeVorgaenge.Add(lLeeresElement);
            lListeVorgaenge = lListeVorgaenge.OrderBy(v => v.VorgangsID).ToList();

            this.cbxVorgang.DisplayMember = "Bezeichnung";
            this.cbxVorgang.ValueMember = "VorgangsID";
            this.cbxVorgang.DataSource = lListeVorgaenge;

            // Exact, case-sensitive name match; with no match lVorgang is null, and assigning null
            // clears the combo selection.
            NiVorgang lVorgang = lListeVorgaenge.Where(v => v.Bezeichnung == pVorgangBezeichnung).FirstOrDefault();

            this.cbxVorgang.SelectedItem = lVorgang;
            this.txtFehlerBeschreibung.Text = pNachricht;


        }

        /// <summary>
        /// Aktion, wenn auf den Senden-Button geklickt wurde
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTicketSenden_Click(object sender, EventArgs e)
        {
            // All text inputs are trimmed first, so input made only of spaces counts as empty in
            // the checks below.
            string lVorgangsArt = string.Empty;
            string lVorgangQuelle = string.Empty;
            string lVorgangZiel = string.Empty;
            string lBetreff = this.txtBetreff.Text.Trim();
            string lTicketNachricht = this.txtFehlerBeschreibung.Text.Trim();
            string lAnsprechpartnerVorname = this.txtVorname.Text.Trim();
            string lAnsprechpartnerNachname = this.txtNachname.Text.Trim();
            string lAnsprechpartnerTelefonnummer = this.txtTelefonnummer.Text.Trim();
            string lAnsprechpartnerEmailadresse = this.txtEmail.Text.Trim();

            // Prüfungen auf Betreffläenge
            if (lBetreff.Length < 5)
            {
                MessageBox.Show(this, "Bitte prüfen Sie den Betreff, dieser muss mindestens 5 Zeichen lang sein.", "Bettref zu kurz", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // Prüfung auf Nachrichtenlänge
            if (lTicketNachricht.Length < 30)
            {
                MessageBox.Show(this, "Bitte prüfen Sie die Beschreibung, diese muss mindestens 30 Zeichen lang sein.", "Fehlerbeschreibung zu kurz", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // Prüfung, ob eine Ticket-Kategorie ausgewählt wurde
            if (this.cbxTicketKategorie.SelectedIndex == -1)
            {
                MessageBox.Show(this, "Bitte wählen Sie eine Ticket-Kategorie aus.", "Ticket Kategorie fehlt", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // Prüfung, ob ein Vorgang ausgewählt wurde
            if ((NeTicketKategorie)this.cbxTicketKategorie.GetSelectedEnumEintrag() == NeTicketKategorie.Fehler && this.cbxVorgang.SelectedIndex <= 0)
            {
                MessageBox.Show(this, "Bitte wählen Sie einen Vorgang aus.", "Vorgang fehlt", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // Contact checks run only after subject, description, category and process have
            // passed, so the user sees one message at a time in this order.
            if (lAnsprechpartnerVorname.Length == 0)
            {
                MessageBox.Show(this, "Bitte geben Sie den Vornamen des Ansprechpartners an.", "Vorname des Ansprechpartners fehlt", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            if (lAnsprechpartnerNachname.Length == 0)
            {
                MessageBox.Show(this, "Bitte geben Sie den Nachnamen des Ansprechpartners an.", "Nachname des Ansprechpartners fehlt", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            if (lAnsprechpartnerTelefonnummer.Length == 0)
            {
                MessageBox.Show(this, "Bitte geben Sie eine Telefonnummer an, unter der der Ansprechpartner zu erreichen ist.", "Telefonnummer des Ansprechpartners fehlt", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            //Prüfung, ob +/0/00 am Anfang 
            if (lAnsprechpartnerTelefonnummer.StartsWith("00"))
            {
                lAnsprechpartnerTelefonnummer = lAnsprechpartnerTelefonnummer.TrimStart('0');
                lAnsprechpartnerTelefonnummer = string.Format("+{0}", lAnsprechpartnerTelefonnummer);
            }
            else if (lAnsprechpartnerTelefonnummer.StartsWith("0"))
            {
                lAnsprechpartnerTelefonnummer = lAnsprechpartnerTelefonnummer.TrimStart('0');
                lAnsprechpartnerTelefonnummer = string.Format("+49{0}", lAnsprechpartnerTelefonnummer);
            }

            // Only this normalized copy goes into the context; AnsprechpartnerFelderSpeichern
            // stores the raw text of txtTelefonnummer.
            lAnsprechpartnerTelefonnummer = lAnsprechpartnerTelefonnummer.Replace("/", "").Replace("-", "");



            if (lAnsprechpartnerEmailadresse.Length == 0)
            {
                MessageBox.Show(this, "Bitte geben Sie die E-Mail-Adresse des Ansprechpartners an.", "E-Mail-Adresse des Ansprechpartners fehlt", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            string lRegEmail = "^[\\w!#$%&'*+\\-/=?\\^_`{|}~]+(\\.[\\w!#$%&'*+\\-/=?\\^_`{|}~]+)*@((([\\-\\w]+\\.)+[a-zA-Z]{2,6})|(([0-9]{1,3}\\.){3}[0-9]{1,3}))$";

            if (!System.Text.RegularExpressions.Regex.IsMatch(lAnsprechpartnerEmailadresse, lRegEmail))
            {
                MessageBox.Show(this, "Bitte geben Sie eine gültige E-Mail-Adresse für den Ansprechpartner an.", "E-Mail-Adresse des Ansprechpartners fehlerhaft", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // Runs before the handler check and the send, so the contact data is stored even when
            // no handler is subscribed or the send fails.
            AnsprechpartnerFelderSpeichern();

            NiVorgang lVorgang;

            // Any selected item is used here, including the -1 placeholder and a selection left
            // over while the combo was disabled for a category other than "Fehler".
            if (cbxVorgang.SelectedItem != null)
            {
                lVorgang = (NiVorgang)cbxVorgang.SelectedItem;

                lVorgangsArt = lVorgang.VorgangsArt.ToString();


                if (lVorgang.ExportInterface != null && lVorgang.ImportInterface != null)
                {
                    lVorgangQuelle = lVorgang.ExportInterface.InterfaceName;
                    lVorgangZiel = lVorgang.ImportInterface.InterfaceName;

                    // {3} is the line break used twice, giving "Name (Export => Import)", an empty
                    // line, then the user's text.
                    lTicketNachricht = string.Format("{0} ({1} => {2}){3}{3}{4}", lVorgang.Bezeichnung, lVorgang.ExportInterface.InterfaceName, lVorgang.ImportInterface.InterfaceName, Environment.NewLine, lTicketNachricht);
                }
                else
                {
                    lTicketNachricht = string.Format("{0}{1}{1}{2}", lVorgang.Bezeichnung, Environment.NewLine, lTicketNachricht);
                }
            }

            string lKundenRegistrierungscode = NcEnvironment.Rechteverwaltung.Kunde.Registrierungsschluessel;
            NeTicketKategorie lTicketKategorie = (NeTicketKategorie)this.cbxTicketKategorie.GetSelectedEnumEintrag();
            // Contains only the attachment fields that hold a path to an existing file.
            List<string> lKundenDateiAnhaenge = this.KundenDateiAnhaengeErmitteln();

            // Without a subscriber nothing is sent and no message appears; the form stays open.
            if (TicketErstellenEvent != null)
            {

                // The category cast between the two enum types goes by numeric value, so the
                // values of NeTicketKategorie must line up with FollowUpTicketType.
                NcTicketContext lTicketContext = new NcTicketContext()
                {
                    Betreff = lBetreff,
                    Nachricht = lTicketNachricht,
                    AnfragenderAnrede = this.cbxAnrede.SelectedItem.ToString(),
                    AnfragenderVorname = lAnsprechpartnerVorname,
                    AnfragenderNachname = lAnsprechpartnerNachname,
                    AnfragenderTelNummer = lAnsprechpartnerTelefonnummer,
                    AnfragenderEmail = lAnsprechpartnerEmailadresse,
                    TicketKategorie = (GalmeVio.Framework.RenviTiaClientWebservice.FollowUpTicketType)lTicketKategorie,
                    KundendatenPfadListe = lKundenDateiAnhaenge,
                    VorgangsArt = lVorgangsArt,
                    VorgangQuelle = lVorgangQuelle,
                    VorgangZiel = lVorgangZiel
                };

                // A new worker is made for each click; only the progress dialog is reused.
                BackgroundWorker bw = new BackgroundWorker();

                bw.WorkerSupportsCancellation = false;
                bw.WorkerReportsProgress = false;
                bw.DoWork += new DoWorkEventHandler(TicketSenden);
                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
                // The completed event is posted to the UI thread and is handled only once the
                // ShowDialog below is pumping messages, so the dialog is already open when it gets
                // hidden.
                bw.RunWorkerAsync(lTicketContext);

                // A single progress dialog is reused across sends. Hide and DialogResult in the
                // completed handler end its ShowDialog and enable this form again, so it can be
                // shown again later.
                if (mTicketUebertragung == null)
                {
                    mTicketUebertragung = new NcFortschrittsAnzeige("Ticket wird gesendet.", "Bitte haben Sie etwas Geduld...");

                }

                mTicketUebertragung.ShowDialog(this);
            }
        }





        /// <summary>
        /// Runs on the UI thread after TicketSenden. On an error the form stays open with every
        /// input kept, so the user can send again.
        /// </summary>
        void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            mTicketUebertragung.Hide();
            mTicketUebertragung.DialogResult = DialogResult.OK;

            if (e.Cancelled)
            {
                NcEnvironment.Log.Warn(false, "Der Übertragungsvorgang zur Ticket-Erstellung wurde abgebrochen.");
                MessageBox.Show(this, "Der Übertragungsvorgang wurde abgebrochen.", "Fehler beim Erstellen des Tickets", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;

            }

            if (e.Error != null)
            {
                NcEnvironment.Log.Error(e.Error, false, "{0}: {1}", "Fehler beim Erstellen des Tickets", e.Error.Message);
                MessageBox.Show(this, e.Error.Message, "Fehler beim Erstellen des Tickets", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A null or non-string result becomes null here and shows as an empty ID in the
            // message.
            string lErgebnis = e.Result as string;

            MessageBox.Show(this, string.Format("Das Ticket wurde erfolgreich erstellt. Ihre Ticket ID lautet: {0}", lErgebnis), "Ticket erfolgreich erstellt", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // The reset comes before closing because the same instance may be shown again. Contact
            // fields and category keep their values.
            EingabenZuruecksetzen();
            FormSchliesen();
        }

        /// <summary>
        /// Setzt alle Eingabefelder zurück
        /// </summary>
        private void EingabenZuruecksetzen()
        {
            this.txtBetreff.Text = string.Empty;
            this.txtFehlerBeschreibung.Text = string.Empty;
            this.txtDatei1.Text = string.Empty;
            this.txtDatei2.Text = string.Empty;
            this.txtDatei3.Text = string.Empty;
            this.txtDatei4.Text = string.Empty;

            // Setting SelectedItem to null sets the index to -1, which the send check counts as
            // "no process".
            this.cbxVorgang.SelectedItem = null;
        }

        /// <summary>
        /// Schließt das Formular
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            EingabenZuruecksetzen();
            FormSchliesen();
        }

        /// <summary>
        /// Suche nach Datei 1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDurchsuchen1_Click(object sender, EventArgs e)
        {
            // All four browse buttons share one dialog. Its FileName starts as "ofdAnhaenge" from
            // the designer and then keeps the last chosen file. Cancel leaves the field unchanged.
            DialogResult lRueckgabe = ofdAnhaenge.ShowDialog();

            if (lRueckgabe == DialogResult.OK)
            {
                string lAuswahl = ofdAnhaenge.FileName;
                this.txtDatei1.Text = lAuswahl;
            }
        }

        /// <summary>
        /// Suche nach Datei 2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDurchsuchen2_Click(object sender, EventArgs e)
        {
            DialogResult lRueckgabe = ofdAnhaenge.ShowDialog();

            if (lRueckgabe == DialogResult.OK)
            {
                string lAuswahl = ofdAnhaenge.FileName;
                this.txtDatei2.Text = lAuswahl;
            }
        }

        /// <summary>
        /// Suche nach Datei 3
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDurchsuchen3_Click(object sender, EventArgs e)
        {
            DialogResult lRueckgabe = ofdAnhaenge.ShowDialog();

            if (lRueckgabe == DialogResult.OK)
            {
                string lAuswahl = ofdAnhaenge.FileName;
                this.txtDatei3.Text = lAuswahl;
            }
        }

        /// <summary>
        /// Suche nach Datei 4
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDurchsuchen4_Click(object sender, EventArgs e)
        {
            DialogResult lRueckgabe = ofdAnhaenge.ShowDialog();

            if (lRueckgabe == DialogResult.OK)
            {
                string lAuswahl = ofdAnhaenge.FileName;
                this.txtDatei4.Text = lAuswahl;
            }
        }

        /// <summary>
        /// Die Vorgangsauswahl ist nur bei der Kategorie "Fehler" aktiv
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbxTicketKategorie_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only "Fehler" enables the process choice; every other category disables the label
            // and the combo, but their selection stays.
            if ((NeTicketKategorie)this.cbxTicketKategorie.GetSelectedEnumEintrag() != NeTicketKategorie.Fehler)
            {
                this.lbVorgang.Enabled = false;
                this.cbxVorgang.Enabled = false;
                return;
            }

            this.lbVorgang.Enabled = true;
            this.cbxVorgang.Enabled = true;
        }

        /// <summary>
        /// The contact fields are filled when the form is shown, not in the constructor, so they
        /// hold the values stored at display time.
        /// </summary>
        private void NcTicketView_Shown(object sender, EventArgs e)
        {
            AnsprechpartnerFelderLaden();
        }

        private void AnsprechpartnerFelderLaden()
        {
            // Reads the same properties that AnsprechpartnerFelderSpeichern writes.
            NcPropTicket lProp = new NcPropTicket();
            this.cbxAnrede.SetSelectedEnumEintrag(lProp.AnsprechpartnerAnrede);
            this.txtVorname.Text = lProp.AnsprechpartnerVorname;
            this.txtNachname.Text = lProp.AnsprechpartnerNachname;
            this.txtTelefonnummer.Text = lProp.AnsprechpartnerTelefonnummer;
            this.txtEmail.Text = lProp.AnsprechpartnerEmailadresse;
        }

        private void AnsprechpartnerFelderSpeichern()
        {
            string lEmailadresse = this.txtEmail.Text.Trim();
            // Addresses that contain this domain text (case-sensitive) are not stored, so the
            // previously stored contact stays in place.
            if (lEmailadresse.IndexOf("@renvitia.de") < 0)
            {
                NcPropTicket lProp = new NcPropTicket();
                // The stored values are the trimmed raw inputs, including the phone number before
                // normalization.
                lProp.AnsprechpartnerAnrede = (NeAnrede)this.cbxAnrede.GetSelectedEnumEintrag();
                lProp.AnsprechpartnerVorname = this.txtVorname.Text.Trim();
                lProp.AnsprechpartnerNachname = this.txtNachname.Text.Trim();
                lProp.AnsprechpartnerTelefonnummer = this.txtTelefonnummer.Text.Trim();
                lProp.AnsprechpartnerEmailadresse = lEmailadresse;
            }
        }

        /// <summary>
        /// Erstellt das Ticket über den angemeldeten Handler
        /// </summary>
        private void TicketSenden(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread; the exception it throws reaches bw_RunWorkerCompleted as
            // e.Error.
            try
            {
                NcTicketContext lTicketContext = e.Argument as NcTicketContext;

                // The null check on the event happens in the click handler before the worker
                // starts.
                e.Result = TicketErstellenEvent.Invoke(lTicketContext);

            }
            catch (Exception lEx)
            {
                // Only the message of the first inner exception, or of the outer one, is kept; its
                // type and stack trace are lost. Example: a wrapper around an inner "timeout"
                // error shows just "timeout".
                if (lEx.InnerException != null)
                {
                    throw new Exception(lEx.InnerException.Message);
                }
                else
                {
                    throw new Exception(lEx.Message);
                }
            }

        }


        /// <summary>
        /// Closing a modal dialog only hides it, so the same instance can be shown again.
        /// </summary>
        void FormSchliesen()
        {
            this.Close();
        }

        /// <summary>
        /// Checks fields 1 to 4 in order and skips empty or missing paths without a message; the
        /// same path entered twice is added twice.
        /// </summary>
        private List<string> KundenDateiAnhaengeErmitteln()
        {
            List<string> lListeAnhaenge = new List<string>();

            if (!string.IsNullOrEmpty(this.txtDatei1.Text.ToString()) && System.IO.File.Exists(this.txtDatei1.Text.ToString()))
            {
                lListeAnhaenge.Add(this.txtDatei1.Text.ToString());
            }

            if (!string.IsNullOrEmpty(this.txtDatei2.Text.ToString()) && System.IO.File.Exists(this.txtDatei2.Text.ToString()))
            {
                lListeAnhaenge.Add(this.txtDatei2.Text.ToString());
            }

            if (!string.IsNullOrEmpty(this.txtDatei3.Text.ToString()) && System.IO.File.Exists(this.txtDatei3.Text.ToString()))
            {
                lListeAnhaenge.Add(this.txtDatei3.Text.ToString());
            }

            if (!string.IsNullOrEmpty(this.txtDatei4.Text.ToString()) && System.IO.File.Exists(this.txtDatei4.Text.ToString()))
            {
                lListeAnhaenge.Add(this.txtDatei4.Text.ToString());
            }

            return lListeAnhaenge;
        }
    }
}
