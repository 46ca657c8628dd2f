using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using System.Linq;
using GalmeVio.Common.TOs;
using GalmeVio.Common.TKs;
using GalmeVio.Common.Framework.Konfiguratoren;
using GalmeVio.Filter;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.GUI.Textkonfigurator2;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Framework.Filter.Export;
using GalmeVio.Framework.Konfiguratoren.EmailKontenKonfigurator;
using GalmeVio.Common.Interface;

namespace GalmeVio.Framework.Konfiguratoren.EmailKonfigurator
{

    #region Klasse NcEmailKonfigurator
    /// <summary>
	/// Konfigurator zur Konfiguration einer Email.
	/// </summary>
    public partial class NcEmailKonfigurator : NcFilterItemEinstellung
	{
		#region Attribute

        /// <summary>
        /// A new instance is made on every load and save. EmailSenden reads Nachricht from it, so
        /// one of these must have run before it.
        /// </summary>
        private NcPropEmailKonfigurator mPropEmailKonfigurator;
        private NcTextKonfiguratorController mEmailTextKonfigurator;

        /// <summary>
        /// Settings are loaded and saved for this Vorgang, so set it before EinstellungenLaden or
        /// EinstellungenSpeichern.
        /// </summary>
        private NiVorgang mVorgang;

        /// <summary>
        /// Each flag shows or hides its group box. Load and save also skip the section when its
        /// flag is false, so a hidden section keeps whatever values it already has.
        /// </summary>
        private bool mAbsenderKonfigurieren = true;
        private bool mBetreffKonfigurieren = true;
        private bool mEmailKonfigurieren = true;
        private bool mAnhaengeKonfigurieren = true;

        private List<string> mAnhaenge = new List<string>();

        #endregion

		#region Eigenschaften

        /// <summary>
        /// Übergabe des Vorgangs welcher für diese Instanz
        /// des NcEmailKonfigurator benutzt werden soll.
        /// </summary>
        public NiVorgang Vorgang
        {
            set { mVorgang = value; }
            get { return mVorgang; }
        }

        /// <summary>
        /// Zeigt an ob die Absenderkonfigurierung sichbar ist.
        /// </summary>
        [Browsable(true)]
        public bool AbsenderKonfigurieren
        {
            // Setting this only toggles the group box; the stored sender is not touched.
            set
            {
                mAbsenderKonfigurieren = value;
                gbxAbsender.Visible = mAbsenderKonfigurieren;
            }
            get { return mAbsenderKonfigurieren; }
        }

        /// <summary>
        /// Zeigt an ob die Betreffkonfigurierung sichbar ist.
        /// </summary>
        [Browsable(true)]
        public bool BetreffKonfigurieren
        {
            set
            {
                mBetreffKonfigurieren = value;
                gbxBetreff.Visible = mBetreffKonfigurieren;
            }
            get { return mBetreffKonfigurieren; }
        }

        /// <summary>
        /// Zeigt an ob die Emailkonfigurierung sichbar ist.
        /// </summary>
        [Browsable(true)]
        public bool EmailKonfigurieren
        {
            set
            {
                mEmailKonfigurieren = value;
                gbxEmail.Visible = mEmailKonfigurieren;
            }
            get { return mEmailKonfigurieren; }
        }

        /// <summary>
        /// Zeigt an ob die Anhängekonfigurierung sichbar ist.
        /// </summary>
        [Browsable(true)]
        public bool AnhaengeKonfigurieren
        {
            set
            {
                mAnhaengeKonfigurieren = value;
                gbxAnhaenge.Visible = mAnhaengeKonfigurieren;
            }
            get { return mAnhaengeKonfigurieren; }
        }

        /// <summary>
        /// Liste der TextKonfigurator Variablen des Emailtemplates.
        /// </summary>
        public List<NiTk> EmailTextKonfiguratorVariablen { get; set; }

        /// <summary>
        /// Gibt den konfigurierte Email-Absender als mEmailKonto String zurück.
        /// </summary>
        public string AbsenderKonto { get; set; }

        /// <summary>
        /// Gibt den konfigurierten Betreff als String zurück.
        /// </summary>
        public string Betreff { get; set; }

        /// <summary>
        /// Gibt die konfigurierten Anhänge als List als List<string> zurück.
        /// </summary>
        public List<string> Anhaenge
        {
            get { return mAnhaenge; }
            // The list box is not refreshed here. It shows the new list only after the next load,
            // add or remove.
            set { mAnhaenge = value; }
        }

        /// <summary>
        /// Attributs für den EmailTextKonfigurator.
        /// </summary>
        private NcTextKonfiguratorController EmailTextKonfigurator
        {
            get
            {
                // Created on first use. The Load handler and the event registration both reach it
                // through this property.
                if (mEmailTextKonfigurator == null)
                    mEmailTextKonfigurator = new NcTextKonfiguratorController();

                return mEmailTextKonfigurator;
            }
        }

	    #endregion

		#region Delegate

        /// <summary>
        /// Raised for changes to the sender, the subject, the template and the attachment list.
        /// Attachment changes pass null EventArgs.
        /// </summary>
        public event EventHandler TextChanged;

		#endregion

		#region Konstruktoren

        /// <summary>
        /// Erzeugt einen NcEmailKonfigurator
        /// </summary>
        public NcEmailKonfigurator()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Erzeugt einen NcEmailKonfigurator
        /// </summary>
        public NcEmailKonfigurator(NiVorgang pVorgang)
        {
            InitializeComponent();
            mVorgang = pVorgang;
        }

		#endregion

		#region Methoden

        #region Initialisierung

        /// <summary>
        /// Event Handler Methode loading trigget wenn das NcEmailKonfigurator Control gerendert wird.
        /// </summary>
        /// <param name="sender">Auslöser des Events.</param>
        /// <param name="e">Detailinformationen zum Event.</param>
        private void NcEmailKonfigurator_Load(object sender, EventArgs e)
        {
            // At design time the text configurator view is not added, so the designer never
            // creates the controller.
            if(!this.DesignMode)
                pnlEmail.Controls.Add(EmailTextKonfigurator.View);
        }

        #endregion
        #region Event Handler

        /// <summary>
        /// Event Handler wenn auf die Schaltfläche btnHinzufuegen geklickt wird.
        /// Zeigt einen Dateiauswahl Dialog zur Auswahl einer Datei die als
        /// anhang einer Email versenden werden soll.
        /// </summary>
        /// <param name="sender">Auslöser des Events.</param>
        /// <param name="e">Detailinformationen zum Event.</param>
        private void btnHinzufuegen_Click(object sender, EventArgs e)
        {
            OpenFileDialog OfdAnhang = new OpenFileDialog();
            // Texte.ID_213 is a format string whose {0} receives the all-files pattern.
            OfdAnhang.Filter = string.Format(Texte.ID_213, "(*.*)|*.*");
            if (OfdAnhang.ShowDialog() == DialogResult.OK)
            {
                // Prüfen ob datei schon hinzugefügt
                if (Anhaenge.Contains(OfdAnhang.FileName))
                    return;
                // Ausgewählte Datei dem Anhang hinzufügen
                Anhaenge.Add(OfdAnhang.FileName);
                // Ausgabe aktualisieren
                lbxAnhaenge.Items.Clear();
                // The list box is rebuilt from the list, so it shows the same order. Duplicates
                // were rejected above by exact, case-sensitive path comparison.
                lbxAnhaenge.Items.AddRange(mAnhaenge.ToArray());
                // Change ausführen
                if (TextChanged != null) { TextChanged(this, null); }
            }
        }

        /// <summary>
        /// Event Handler wenn auf die Schaltfläche btnEntfernen geklickt wird.
        /// Entfernt die in der Anhang Liste ausgewählte Datei aus der Liste.
        /// </summary>
        /// <param name="sender">Auslöser des Events.</param>
        /// <param name="e">Detailinformationen zum Event.</param>
        private void btnEntfernen_Click(object sender, EventArgs e)
        {
            // Does nothing when the list is empty or no entry is selected.
            if ((lbxAnhaenge.Items.Count <= 0) || (lbxAnhaenge.SelectedIndex < 0))
                return;

            // Prüfen ob Datei im Anhang enthalten
            if (mAnhaenge.Contains(lbxAnhaenge.Items[lbxAnhaenge.SelectedIndex].ToString()))
                // Ausgewählte Datei aus dem Anhang entfernen
                mAnhaenge.Remove(lbxAnhaenge.Items[lbxAnhaenge.SelectedIndex].ToString());
            // Ausgabe aktualisieren
            lbxAnhaenge.Items.Clear();
            // The list box is rebuilt and TextChanged raised even if nothing was removed.
            lbxAnhaenge.Items.AddRange(mAnhaenge.ToArray());
            if (TextChanged != null) { TextChanged(this, null); }
        }
        #endregion
        #region Filter Methoden
        
        #region Events

        /// <summary>
        /// Registriert alleTextChanged Events der Steuerelemente.
        /// </summary>
        public override void EventsRegistrieren()
        {
            // Pair with EventsDeRegistrieren. Registering twice makes every change raise the
            // handler twice. Attachment buttons raise TextChanged themselves and are not wired
            // here.
            ncEmailKontoSelektor.TextChanged += TextChangedEventHandler;
            txtBetreff.TextChanged += TextChangedEventHandler;
            EmailTextKonfigurator.TextChanged += TextChangedEventHandler;
        }

        /// <summary>
        /// Deregistriert alleTextChanged Events der Steuerelemente.
        /// </summary>
        public override void EventsDeRegistrieren()
        {
            ncEmailKontoSelektor.TextChanged -= TextChangedEventHandler;
            txtBetreff.TextChanged -= TextChangedEventHandler;
            EmailTextKonfigurator.TextChanged -= TextChangedEventHandler;
        }

        #endregion

        /// <summary>
        /// Ermittelt die Status der Einstellungen.
        /// </summary>
        public override void StatusErmitteln()
        {
            // This is the default result. Only the sender check below can change it, so with the
            // sender section hidden the status stays Warnung.
            Status = NeEinstellungenStatus.TeilweiseVollstaendig;

            // Validierungen der Felder laut Erfordernissen.
            if (AbsenderKonfigurieren)
            {
                NcPropEmailKonfigurator PropAbsender = new NcPropEmailKonfigurator(mVorgang);
                // This may run off the UI thread, so the selector is then read through Invoke on
                // the UI thread.
                if (this.InvokeRequired)
                    this.Invoke((MethodInvoker)delegate
                    {
                        if (!string.IsNullOrEmpty(ncEmailKontoSelektor.GetEmailKonto()))
                            Status = NeEinstellungenStatus.Vollstaendig;
                    });
                else
                    if (!string.IsNullOrEmpty(ncEmailKontoSelektor.GetEmailKonto()))
                        Status = NeEinstellungenStatus.Vollstaendig;
            }
        }

        /// <summary>
        /// Lädt die Einstellungen für diesen Autoemailversand.
        /// </summary>
        public override void EinstellungenLaden()
        {
            mPropEmailKonfigurator = new NcPropEmailKonfigurator(mVorgang);

            if (mAbsenderKonfigurieren)
            {
                // The control and the property are both set, so EmailSenden can use the loaded
                // sender without reading controls.
                ncEmailKontoSelektor.SetEmailKonto(mPropEmailKonfigurator.AbsenderKonto);
                AbsenderKonto = mPropEmailKonfigurator.AbsenderKonto;
            }

            if (mBetreffKonfigurieren)
            {
                txtBetreff.Text = mPropEmailKonfigurator.Betreff;
                Betreff = mPropEmailKonfigurator.Betreff;
            }

            // Without variables the template is not loaded into the editor. mPropEmailKonfigurator
            // is still set above, so EmailSenden can still read the stored Nachricht.
            if(mEmailKonfigurieren && EmailTextKonfiguratorVariablen != null)
            {
                // The length limit is raised to int.MaxValue before the stored template is loaded.
                EmailTextKonfigurator.View.MaxTextLaenge = int.MaxValue;
                EmailTextKonfigurator.LadeVariablen(EmailTextKonfiguratorVariablen);
                EmailTextKonfigurator.LadeTextKette(mPropEmailKonfigurator.Nachricht);
                EmailTextKonfigurator.ViewMatchcode(false);
            }

            if (mAnhaengeKonfigurieren)
            {
                List<string> Anhaenge = mPropEmailKonfigurator.Anhaenge;

                // The list box and this.Anhaenge keep their previous contents if the store returns
                // null.
                if (Anhaenge != null)
                {
					// This replaces the list reference, so later adds and removes change this
					// loaded list object.
					this.Anhaenge = Anhaenge;
                    lbxAnhaenge.Items.Clear();
                    lbxAnhaenge.Items.AddRange(this.Anhaenge.ToArray());
                }
            }
        }

        /// <summary>
        /// Speichert die Einstellungen dieser Filteritem Einstellung.
        /// </summary>
        public override void EinstellungenSpeichern()
        {
            mPropEmailKonfigurator = new NcPropEmailKonfigurator(Vorgang);

            if (mAbsenderKonfigurieren)
            {
                mPropEmailKonfigurator.AbsenderKonto = ncEmailKontoSelektor.GetEmailKonto();
            }

            if (mBetreffKonfigurieren)
            {
                mPropEmailKonfigurator.Betreff = txtBetreff.Text;
            }
            
            if (mEmailKonfigurieren)
            {
                EmailTextKonfigurator.View.MaxTextLaenge = int.MaxValue;
                // Stored in serialized form. EmailSenden deserializes it into an NcTextKette and
                // fills in the placeholders.
                mPropEmailKonfigurator.Nachricht = EmailTextKonfigurator.ErstelleTextKetteSerialisiert();
            }

            if (mAnhaengeKonfigurieren)
            {
                // The current list object is handed over as is.
                mPropEmailKonfigurator.Anhaenge = Anhaenge;
            }
        }

        /// <summary>
        /// Methode handelt das Text Changed Event
        /// an diesem NcEmailKonfigurator Control.
        /// </summary>
        /// <param name="sender">Auslöser des Events.</param>
        /// <param name="e">Detail Informationen.</param>
        protected override void TextChangedEventHandlerMethode(object sender, EventArgs e)
        {
            // Event Bubbeling
            base.TextChangedEventHandlerMethode(sender, e);
            // Change ausführen
            if (TextChanged != null) { TextChanged(sender, e); }
        }
        #endregion
        #region Email versenden

        /// <summary>
        /// Methode sendet Email an den übergebenen Empfänger.
        /// 
        /// Die nicht mit gegeben Felder werden aus der Konfiguration gelesen,
        /// genau so wie die Einstellungen des Email-Accounts der verwendet werden sollen.
        /// 
        /// Sollen in den Einstellungen konfigurierte Werte genutzt werden,
        /// dann EinstellungenLaden vorher aufrufen.
        /// 
        /// Beim Mitgeben der Felder können diese auch an dieser Stelle noch formatiert
        /// sowie (dynamische Platzhalter) ersezt werden.
        /// </summary>
        /// <param name="pEmpfaenger">Email-Addressen der Empfänger</param>
        public void EmailSenden(List<string> pEmpfaenger, string pAbsenderKonto, string pBetreff, string pNachricht, List<NiTo> pVariablen, List<string> pAnhaenge)
        {
            // Parameters prüfen
            if(pEmpfaenger == null || pEmpfaenger.Count <= 0)
                throw new NexArgumentException(null, Texte.ID_284);

            // Einstellungen laden, falls die restlichen Parameter leer sind.
            if(string.IsNullOrEmpty(pAbsenderKonto) || string.IsNullOrEmpty(pBetreff) ||
               string.IsNullOrEmpty(pNachricht) || pAnhaenge == null)
                this.EinstellungenLaden();

            // A null or empty argument falls back to the loaded setting. An empty string counts as
            // not passed, so an empty subject or sender cannot be forced.
            string AbsenderKonto = pAbsenderKonto;
            string Betreff       = pBetreff;
            string Nachricht     = pNachricht;
            List<string> Anhaenge = pAnhaenge;

            // Die jeweiligen Parameter bekommen die Werte aus den Einstellungen 
            // wenn in die nicht (sprich = null) übergeben wurden.
            if (string.IsNullOrEmpty(AbsenderKonto))
                AbsenderKonto = this.AbsenderKonto;
            // this.Betreff is filled only by EinstellungenLaden with mBetreffKonfigurieren set.
            // Otherwise it keeps whatever was assigned before.
            if (string.IsNullOrEmpty(Betreff))
                Betreff = this.Betreff;
            if (string.IsNullOrEmpty(Nachricht))
            {
                // An empty pNachricht has already triggered EinstellungenLaden above, so
                // mPropEmailKonfigurator is set here. Placeholders are filled from pVariablen.
                var NachrichtConfig = new GUI.TextKonfigurator.NcTextKette(35, null);
                NachrichtConfig.DeSerialisierung(mPropEmailKonfigurator.Nachricht);
                Nachricht = NachrichtConfig.TextZusammensetzen(pVariablen);
            }
            // Only null falls back; an empty list passed in sends the mail without attachments.
            if (Anhaenge == null)
                Anhaenge = this.Anhaenge;

            // An dieser Stelle wird das KonfigurationsEmailProfil verwendet (Email-Account)
            NiEmailKonto Konto = NcEnvironment.EmailKonten.FindeEmailKonto(AbsenderKonto);

            // Email wird durch das Interface versendet.
            NiEmail Email = Konto.NeueEmail();
            Email.Betreff = Betreff;
            Email.Empfaenger = pEmpfaenger;
            Email.Text = Nachricht;
            Email.Anlagen = Anhaenge;
            Email.Senden();
        }

        #endregion
        #endregion

    }
	#endregion
}
