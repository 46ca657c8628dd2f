using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalmeVio.Common;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.GUI.TextKonfigurator;

namespace GalmeVio.Framework.GUI.Textkonfigurator2
{
    public class NcTextKonfiguratorController
    {
        #region Felder

        private NcTextKonfiguratorModel mModel;
        private NcTextKonfiguratorView mView;
        private NcTextKonfiguratorForm mViewForm;

        #endregion

        #region Events

        /// <summary>
        /// Wird ausgelöst, wenn sich der Text im TextKonfigurator-View ändert.
        /// </summary>
        public event EventHandler TextChanged;

        #endregion

        #region Constructors

        /// <summary>
        /// Erstellt einen neuen TextkonfiguratorOverviewController, der alle grafischen Elemente des Moduls zusammenfasst.
        /// </summary>
        public NcTextKonfiguratorController()
            : base()
        {   
            //Model initialisieren
            mModel = new NcTextKonfiguratorModel();

            //TextKonfigurator Elemente
            mView = new NcTextKonfiguratorView(mModel);

            //UI Eigenschaften
            mView.Dock = System.Windows.Forms.DockStyle.Fill;
            mView.Name = "pnlTextKonf";
            mView.TabIndex = 2;
            mView.Text = "pnlTextKonf";

            //Erstelle TextKette.
            mView.mErstelleTextKetteEvent -= new ErstelleTextKette(mView_mErstelleTextKetteEvent);
            // Removing before adding keeps the handler attached at most once, even if this line
            // runs again on the same view.
            mView.mErstelleTextKetteEvent += new ErstelleTextKette(mView_mErstelleTextKetteEvent);
            //leite TextChanged weiter.
            mView.TextChanged += new EventHandler(TextKonfiguratorView_TextChanged);

        }

        void TextKonfiguratorView_TextChanged(object sender, EventArgs e)
        {
            if (TextChanged != null)
            {
                // Forwards the view's event with the controller as sender. The null check above
                // covers the case of no subscribers.
                TextChanged(this, e);
            }
        }


        /// <summary>
        /// Erstellt einen neuen TextkonfiguratorOverviewController, der alle grafischen Elemente des Moduls zusammenfasst. Fügt die controlArray-Variablen ein und die gespeicherte TextKette.
        /// </summary>
        /// <param name="pVarListe">die Variablen, die ConfiguratorOverview einfügen soll.</param>
        /// <param name="pTextKette">Die TextKette, die ConfiguratorOverview in den RText einfügen soll.</param>
        public NcTextKonfiguratorController(List<NiTk> pVarListe, string pTextKette, bool pMatchcodeView)
            : base()
        {            
            //Model initialisieren
            mModel = new NcTextKonfiguratorModel();

            //TextKonfigurator Elemente
            mView = new NcTextKonfiguratorView(mModel);

            //UI Eigenschaften
            mView.Dock = System.Windows.Forms.DockStyle.Fill;
            mView.Name = "pnlTextKonf";
            mView.TabIndex = 2;
            mView.Text = "pnlTextKonf";

            //Erstelle TextKette.
            mView.mErstelleTextKetteEvent -= new ErstelleTextKette(mView_mErstelleTextKetteEvent);
            mView.mErstelleTextKetteEvent += new ErstelleTextKette(mView_mErstelleTextKetteEvent);
            //leite TextChanged weiter.
            mView.TextChanged += new EventHandler(TextKonfiguratorView_TextChanged);

            //Lade Einstellungen.
            LadeVariablen(pVarListe);
            // A null or empty chain returns without touching the model, so the view starts without
            // a stored chain.
            LadeTextKette(pTextKette);
            //View für Matchcode Einstellungen aufrufen
            ViewMatchcode(pMatchcodeView);
        }

        #endregion

        #region Events

        private void mView_mErstelleTextKetteEvent(NcTextKette pTextKette)
        {
            mModel.ErstelleTextKette(pTextKette);
        }

        #endregion
        #region Properties

        /// <summary>
        /// Gibt das grafische Textkonfigurator-View zurück.
        /// </summary>
        public NcTextKonfiguratorView View
        {
            get
            {
                return mView;
            }
        }

        #endregion;

        #region Methoden

        /// <summary>
        /// initiiert das Laden von Variablen.
        /// </summary>
        /// <param name="pVarListe"></param>
        public void LadeVariablen(List<NiTk> pVarListe)
        {
            mModel.LadeVariablen(pVarListe);
        }

        public void LadeTextKette(string pTextKette)
        {
            //initiiert das Laden einer TextKette.
            mModel.LadeTextKette(pTextKette);
        }

        public NcTextKette ErstelleTextKette()
        {
            mView.ErstelleTextKette();
            // Returns the model's chain after the view call. It is null until a chain has been
            // built or a non-empty one has been loaded.
            return mModel.TextKette;
        }

        public string ErstelleTextKetteSerialisiert()
        {
            mView.ErstelleTextKette();
            // The serialized string is set only by the model's ErstelleTextKette. Loading a chain
            // alone leaves it null.
            return mModel.TextKetteSerialisiert;
        }

        public void ViewMatchcode(bool pMatchcodeViewBool)
        {
            if (pMatchcodeViewBool)
            {
                mView.MatchcodeEinstellungenAktivieren = true;
            }
            else
            {
                mView.MatchcodeEinstellungenAktivieren = false;
            }
        }

        /// <summary>
        /// Each call creates a new form but reuses the same View. Adding it to the new panel moves
        /// it out of any earlier form's panel.
        /// </summary>
        public void ShowDialog()
        {
            //erstelle neue Instanz von TextkonfiguratorForm.
            mViewForm = new NcTextKonfiguratorForm();

            //lade in das Textkonfigurator View.
            mViewForm.TextkonfiguratorViewLaden(View);

            //zeige Form
            mViewForm.ShowDialog();
        }
        /// <summary>
        /// Standart ToString()
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Every instance returns the same fixed text. No chain content appears here.
            return "...";
        }

        #endregion
    }
}
