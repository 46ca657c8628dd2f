/*
 * Acts as the single shared controller behind NiAppSettings. It sends settings storage and raw SQL
 * to one NcSQLCompactServerInterfaceModel and holds one lock around every model call. The
 * constructor builds the model and then the main view, admin model and admin view, all tied to
 * that same model, and subscribes to the framework startup event. When startup fires, the handler
 * wires the admin dialog's controls and adds a service entry to the main menu, and that entry
 * opens the dialog. The typed Speichere/Lade methods come as pairs with and without an instance
 * argument and pass their arguments to the model unchanged. The version model is only built on the
 * first AktualisiereDatenbankVersion call, and that call also migrates the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Framework.Programmsteuerung.StartupShutdown;
using GalmeVio.Framework.GUI.Steuerelemente;


namespace GalmeVio.Framework.General.Speicher{
    /// <summary> 
    /// Klasse zur Steuerung
    /// </summary>
    public sealed class NcSQLCompactServerInterfaceController : NiAppSettings{

        /// <summary>
        /// Settings model that is shared: the main view, the admin model and the version model are
        /// all built from this same object, so they all see one store.
        /// </summary>
        private NcSQLCompactServerInterfaceModel mModel;
        private NcSQLCompactServerInterfaceView mView;
        /// <summary>
        /// Admin model and view behind the service dialog; the event handlers below read the admin
        /// view's controls and call into this model.
        /// </summary>
        private NcSQLCompactServerInterfaceAdminModel mModelAdmin;
        private NcSQLCompactServerInterfaceAdminView mViewAdmin;
        /// <summary>
        /// Stays null until AktualisiereDatenbankVersion runs, because building it checks for the
        /// database and creates it if missing.
        /// </summary>
        private NcSQLCompactServerInterfaceVersionModel mModelVersion;

        /// <summary>
        /// Holds the one controller handed out by Instance; the private constructor leaves Instance
        /// as the only way to get one.
        /// </summary>
        private static NcSQLCompactServerInterfaceController mInstance;
        
        /// <summary>
        /// Every public settings and SQL method locks on this object, so calls from different
        /// threads reach mModel one at a time.
        /// </summary>
        private object mThisLock = new object();

        #region Konstruktoren

        /// <summary>
        /// The first access builds the controller, and only the constructor subscribes to the
        /// startup event. Instance must therefore be read before the framework raises startup, or
        /// the admin dialog and menu entry are never set up.
        /// </summary>
        public static NcSQLCompactServerInterfaceController Instance {
            get {
                if (mInstance == null) {
                    mInstance = new NcSQLCompactServerInterfaceController();
                }
                return mInstance;
            }
        }

        /// <summary>
        /// The order matters: mModel must exist before the view and admin model that take it, and
        /// the admin model before the admin view built on it.
        /// </summary>
        private NcSQLCompactServerInterfaceController() {
            mModel = new NcSQLCompactServerInterfaceModel();
            mView = new NcSQLCompactServerInterfaceView(mModel);
            mModelAdmin = new NcSQLCompactServerInterfaceAdminModel(mModel);
            mViewAdmin = new NcSQLCompactServerInterfaceAdminView(mModelAdmin);
            // StartUp Event des Frameworks abonnieren
            NcEnvironment.StartUpShutDown.StartupEvent += new NcStartupShutdown.StartupEventHandler(StartUpShutDown_StartupEventHandler);
        }

        #endregion
        #region Event Behandlung

        /// <summary>
        /// Each handler is removed before it is added, so a second startup event still leaves
        /// exactly one subscription; removing a delegate that was never added does nothing.
        /// </summary>
        private void StartUpShutDown_StartupEventHandler() {
            // Initialisierung Admin Dialog

            mViewAdmin.btnSqlAbfrageAusfuehren.Click -= new EventHandler(btnSqlAbfrageAusfuehrenClickEventHandler);
            mViewAdmin.btnSqlAbfrageAusfuehren.Click += new EventHandler(btnSqlAbfrageAusfuehrenClickEventHandler);
            mViewAdmin.Load -= new EventHandler(cbxTabellenAuswahlLoadEventHandler);
            mViewAdmin.Load += new EventHandler(cbxTabellenAuswahlLoadEventHandler);
            mViewAdmin.cbxTabellenAuswahl.SelectedIndexChanged -= new EventHandler(cbxTabellenAuswahlSelectedIndexChangedEventHandler);
            mViewAdmin.cbxTabellenAuswahl.SelectedIndexChanged += new EventHandler(cbxTabellenAuswahlSelectedIndexChangedEventHandler);
            // The menu entry is added only after the dialog's handlers are attached, so the dialog
            // is ready when the entry is clicked.
            RegistriereAmHauptmenue();
        }

        /// <summary>
        /// Runs each time the admin form loads and calls mModelAdmin.TabellenAuslesen from the UI
        /// thread without taking mThisLock.
        /// </summary>
        private void cbxTabellenAuswahlLoadEventHandler(object sender, EventArgs e) {
            mModelAdmin.TabellenAuslesen();
        }

        /// <summary>
        /// Builds a full-table query from the text of the selected item. For example, choosing
        /// AppSettings runs "SELECT * FROM AppSettings" through the admin model. If the event fires
        /// with nothing selected, SelectedItem is null and ToString throws.
        /// </summary>
        private void cbxTabellenAuswahlSelectedIndexChangedEventHandler(object sender, EventArgs e) {
            string tmpSQL = string.Format("SELECT * FROM {0}",mViewAdmin.cbxTabellenAuswahl.SelectedItem.ToString());
            mModelAdmin.SQLAusfuehren(tmpSQL);
        }

        /// <summary>
        /// The click handler on the menu entry added in RegistriereAmHauptmenue; it only opens the
        /// admin dialog.
        /// </summary>
        private void tmpServiceMenueItem_Click(object sender, EventArgs e){
            ZeigeServiceMenue();
        }

        /// <summary>
        /// Sends the text in txtSQL to the admin model exactly as typed, with no check on its
        /// content.
        /// </summary>
        private void btnSqlAbfrageAusfuehrenClickEventHandler(object sender, EventArgs e){
            string tmpSql = string.Empty;
            tmpSql = mViewAdmin.txtSQL.Text.ToString();
            mModelAdmin.SQLAusfuehren(tmpSql);
        }

        /// <summary>
        /// Reuses the top-level "Service" item if the menu bar already has one, so several modules
        /// can share it. Otherwise it creates the item from Texte.ID_113 and ID_114 and adds it.
        /// The tmpService item only acts as a factory through New.
        /// </summary>
        private void RegistriereAmHauptmenue() {

            NiItem tmpService = new NcItem();
            NiItem tmpMenueservice = NcEnvironment.Menueleiste.GetItem("Service") as NiItem;

            if (tmpMenueservice == null){
              tmpMenueservice = tmpService.New(Texte.ID_113) as NiItem;
              tmpMenueservice.Beschreibung = Texte.ID_114;
              tmpMenueservice.ExecuteLeaveEvent = false;
              NcEnvironment.Menueleiste.AddItem(tmpMenueservice);
            }
            // Set even on a Service item that already existed, so the last module to register
            // decides its RechteVerwaltung value.
            tmpMenueservice.RechteVerwaltung = Texte.ID_113;

            // Each registration adds a new sub-item, so calling this twice gives two entries under
            // Service.
            NiItem tmpServiceMenueItem = tmpService.New(Texte.ID_115) as NiItem;
            tmpServiceMenueItem.Beschreibung = Texte.ID_116;
            tmpServiceMenueItem.Click += new EventHandler(tmpServiceMenueItem_Click);
            tmpServiceMenueItem.ExecuteLeaveEvent = false;
            tmpMenueservice.SubItems.Add(tmpServiceMenueItem);

            // Redraws the menu bar so the new entry shows without waiting for another repaint.
            NcEnvironment.Menueleiste.Invalidate();
        }

        #endregion

        /// <summary>
        /// Zeigt das Service Menü an
        /// </summary>
        public void ZeigeServiceMenue() {
            // Opens the admin view with Show, which does not block, so the caller carries on while
            // the dialog is open.
            mViewAdmin.Show();
        }

        /// <summary>
        /// Returns a new NcSQLCompactServerInterfaceInstance on every call; it is not built from
        /// mModel and is not guarded by mThisLock.
        /// </summary>
        public NiSQLAnbieter DBInstanzErstellen() {
            return new NcSQLCompactServerInterfaceInstance();
        }

        /// <summary>
        /// The methods from here to the end of the class all follow the same pattern: take
        /// mThisLock, then make one matching call on mModel and return its result.
        /// </summary>
        public void LoscheEinstellung(System.Object pModul, System.String pVariablenName, string pInstanz) {
            lock (mThisLock) {
                mModel.LoscheEinstellung(pModul, pVariablenName, pInstanz);
            }
        }

        /// <summary>
        /// Returns the model's DataTable as it is, after the lock is released, so the caller works
        /// on that table with no lock held.
        /// </summary>
        public DataTable SQLAbfrageAusfuehren(string pSQL) {
            lock (mThisLock) {
                                
                return mModel.SQLAbfrageAusfuehren(pSQL);
            }
        }

        /// <summary>
        /// Runs a statement that returns no rows through the model, under the same lock that guards
        /// settings reads and writes.
        /// </summary>
        public void SQLBefehlAusfuehren(string pSQL) {
            lock (mThisLock) {
                mModel.SQLBefehlAusfuehren(pSQL);
            }
        }

        /// <summary>
        /// The overloads without pInstanz leave the instance choice to the matching mModel
        /// overload.
        /// </summary>
        public void SpeichereArrayEinstellung(object pModul, string pVariablenName, string[] pWert) {
            lock (mThisLock) {
                mModel.SpeichereArrayEinstellung(pModul, pVariablenName, pWert);
            }
        }

        /// <summary>
        /// The overloads with pInstanz pass the instance name so that one module and variable name
        /// can hold several separate values.
        /// </summary>
        public void SpeichereArrayEinstellung(object pModul, string pVariablenName, string pInstanz, string[] pWert) {
            lock (mThisLock) {
                mModel.SpeichereArrayEinstellung(pModul, pVariablenName, pInstanz, pWert);
            }
        }

        public void SpeichereIntEinstellung(System.Object pModul, System.String pVariablenName, System.Int32 pWert) {
            lock (mThisLock) {
                mModel.SpeichereIntEinstellung(pModul, pVariablenName, pWert);
            }
        }

        public void SpeichereIntEinstellung(System.Object pModul, System.String pVariablenName, string pInstanz, System.Int32 pWert) {
            lock (mThisLock) {
                mModel.SpeichereIntEinstellung(pModul, pVariablenName, pInstanz, pWert);
            }
        }

        public void SpeichereLongEinstellung(System.Object pModul, System.String pVariablenName, System.Int64 pWert) {
            lock (mThisLock) {
                mModel.SpeichereLongEinstellung(pModul, pVariablenName, pWert);
            }
        }

        public void SpeichereLongEinstellung(System.Object pModul, System.String pVariablenName, string pInstanz, long pWert) {
            lock (mThisLock) {
                mModel.SpeichereLongEinstellung(pModul, pVariablenName, pInstanz, pWert);
            }
        }

        public void SpeichereDoubleEinstellung(System.Object pModul, System.String pVariablenName, System.Double pWert) {
            lock (mThisLock) {
                mModel.SpeichereDoubleEinstellung(pModul, pVariablenName, pWert);
            }
        }

        public void SpeichereDoubleEinstellung(System.Object pModul, System.String pVariablenName, string pInstanz, System.Double pWert) {
            lock (mThisLock) {
                mModel.SpeichereDoubleEinstellung(pModul, pVariablenName, pInstanz, pWert);
            }
        }

        public void SpeichereStringEinstellung(System.Object pModul, System.String pVariablenName, System.String pWert) {
            lock (mThisLock) {
                mModel.SpeichereStringEinstellung(pModul, pVariablenName, pWert);
            }
        }

        public void SpeichereStringEinstellung(System.Object pModul, System.String pVariablenName, string pInstanz, System.String pWert) {
            lock (mThisLock) {
                mModel.SpeichereStringEinstellung(pModul, pVariablenName, pInstanz, pWert);
            }
        }

        public void SpeichereBoolEinstellung(System.Object pModul, System.String pVariablenName, System.Boolean pWert) {
            lock (mThisLock) {
                mModel.SpeichereBoolEinstellung(pModul, pVariablenName, pWert);
            }
        }

        public void SpeichereBoolEinstellung(System.Object pModul, System.String pVariablenName, string pInstanz, System.Boolean pWert) {
            lock (mThisLock) {
                mModel.SpeichereBoolEinstellung(pModul, pVariablenName, pInstanz, pWert);
            }
        }

        public void SpeichereDateTimeEinstellung(System.Object pModul, System.String pVariablenName, System.DateTime pWert) {
            lock (mThisLock) {
                mModel.SpeichereDateTimeEinstellung(pModul, pVariablenName, pWert);
            }
        }

        public void SpeichereDateTimeEinstellung(System.Object pModul, System.String pVariablenName, string pInstanz, System.DateTime pWert) {
            lock (mThisLock) {
                mModel.SpeichereDateTimeEinstellung(pModul, pVariablenName, pInstanz, pWert);
            }
        }

        /// <summary>
        /// Hands the boxed System.Enum to the model, which has to store it in a form that
        /// LadeEnumEinstellung can turn back using the type passed there.
        /// </summary>
        public void SpeichereEnumEinstellung(System.Object pModul, System.String pVariablenName, System.Enum pWert) {
            lock (mThisLock) {
                mModel.SpeichereEnumEinstellung(pModul, pVariablenName, pWert);
            }
        }

        public void SpeichereEnumEinstellung(System.Object pModul, System.String pVariablenName, string pInstanz, System.Enum pWert) {
            lock (mThisLock) {
                mModel.SpeichereEnumEinstellung(pModul, pVariablenName, pInstanz, pWert);
            }
        }

        public void SpeichereDictionaryEinstellung(object pModul, string pVariablenName, Dictionary<string, string> pWert) {
            lock (mThisLock) {
                mModel.SpeichereDictionaryEinstellung(pModul, pVariablenName, pWert);
            }
        }

        public void SpeichereDictionaryEinstellung(object pModul, string pVariablenName, string pInstanz, Dictionary<string, string> pWert) {
            lock (mThisLock) {
                mModel.SpeichereDictionaryEinstellung(pModul, pVariablenName, pInstanz, pWert);
            }
        }

        public void SpeichereListEinstellung(object pModul, string pVariablenName, List<string> pWert) {
            lock (mThisLock) {
                mModel.SpeichereListEinstellung(pModul, pVariablenName, pWert);
            }
        }

        /// <summary>
        /// A string array given to the List overload is stored through SpeichereArrayEinstellung,
        /// not SpeichereListEinstellung.
        /// </summary>
        public void SpeichereListEinstellung(object pModul, string pVariablenName, string[] pWert) {
            lock (mThisLock) {
                mModel.SpeichereArrayEinstellung(pModul, pVariablenName, pWert);
            }
        }

        public void SpeichereListEinstellung(object pModul, string pVariablenName, string pInstanz, List<string> pWert) {
            lock (mThisLock) {
                mModel.SpeichereListEinstellung(pModul, pVariablenName, pInstanz, pWert);
            }
        }

        /// <summary>
        /// The same redirect to SpeichereArrayEinstellung for the instance overload that takes a
        /// string array.
        /// </summary>
        public void SpeichereListEinstellung(object pModul, string pVariablenName, string pInstanz, string[] pWert) {
            lock (mThisLock) {
                mModel.SpeichereArrayEinstellung(pModul, pVariablenName, pInstanz, pWert);
            }
        }

        /// <summary>
        /// The loaders return whatever mModel returns for a missing entry; no default is applied
        /// here.
        /// </summary>
        public System.Int32 LadeIntEinstellung(System.Object pModul, System.String pVariablenName) {
            lock (mThisLock) {
                return mModel.LadeIntEinstellung(pModul, pVariablenName);
            }
        }

        public System.Int32 LadeIntEinstellung(System.Object pModul, System.String pVariablenName, string pInstanz) {
            lock (mThisLock) {
                return mModel.LadeIntEinstellung(pModul, pVariablenName, pInstanz);
            }
        }

        public System.Int64 LadeLongEinstellung(System.Object pModul, System.String pVariablenName) {
            lock (mThisLock) {
                return mModel.LadeLongEinstellung(pModul, pVariablenName);
            }
        }

        public System.Int64 LadeLongEinstellung(System.Object pModul, System.String pVariablenName, string pInstanz) {
            lock (mThisLock) {
                return mModel.LadeLongEinstellung(pModul, pVariablenName, pInstanz);
            }
        }

        public System.Double LadeDoubleEinstellung(System.Object pModul, System.String pVariablenName) {
            lock (mThisLock) {
                return mModel.LadeDoubleEinstellung(pModul, pVariablenName);
            }
        }

        public System.Double LadeDoubleEinstellung(System.Object pModul, System.String pVariablenName, string pInstanz) {
            lock (mThisLock) {
                return mModel.LadeDoubleEinstellung(pModul, pVariablenName, pInstanz);
            }
        }

        public System.String LadeStringEinstellung(System.Object pModul, System.String pVariablenName) {
            lock (mThisLock) {
                return mModel.LadeStringEinstellung(pModul, pVariablenName);
            }
        }

        public System.String LadeStringEinstellung(System.Object pModul, System.String pVariablenName, string pInstanz) {
            lock (mThisLock) {
                return mModel.LadeStringEinstellung(pModul, pVariablenName, pInstanz);
            }
        }

        public System.Boolean LadeBoolEinstellung(System.Object pModul, System.String pVariablenName) {
            lock (mThisLock) {
                return mModel.LadeBoolEinstellung(pModul, pVariablenName);
            }
        }

        public System.Boolean LadeBoolEinstellung(System.Object pModul, System.String pVariablenName, string pInstanz) {
            lock (mThisLock) {
                return mModel.LadeBoolEinstellung(pModul, pVariablenName, pInstanz);
            }
        }

        public System.DateTime LadeDateTimeEinstellung(System.Object pModul, System.String pVariablenName) {
            lock (mThisLock) {
                return mModel.LadeDateTimeEinstellung(pModul, pVariablenName);
            }
        }

        public System.DateTime LadeDateTimeEinstellung(System.Object pModul, System.String pVariablenName, string pInstanz) {
            lock (mThisLock) {
                return mModel.LadeDateTimeEinstellung(pModul, pVariablenName, pInstanz);
            }
        }

        /// <summary>
        /// pEnumType tells the model which enum type to rebuild, because the System.Enum return
        /// type carries no type of its own.
        /// </summary>
        public System.Enum LadeEnumEinstellung(System.Object pModul, System.String pVariablenName, System.Type pEnumType) {
            lock (mThisLock) {
                return mModel.LadeEnumEinstellung(pModul, pVariablenName, pEnumType);
            }
        }

        public System.Enum LadeEnumEinstellung(System.Object pModul, System.String pVariablenName, string pInstanz, System.Type pEnumType) {
            lock (mThisLock) {
                return mModel.LadeEnumEinstellung(pModul, pVariablenName, pInstanz, pEnumType);
            }
        }

        /// <summary>
        /// The dictionary and list returned are the ones the model produces, passed to the caller
        /// with no copy made here.
        /// </summary>
        public Dictionary<string, string> LadeDictionaryEinstellung(object pModul, string pVariablenName) {
            lock (mThisLock) {
                return mModel.LadeDictionaryEinstellung(pModul, pVariablenName);
            }
        }

        public Dictionary<string, string> LadeDictionaryEinstellung(object pModul, string pVariablenName, string pInstanz) {
            lock (mThisLock) {
                return mModel.LadeDictionaryEinstellung(pModul, pVariablenName, pInstanz);
            }
        }

        public List<string> LadeListEinstellung(object pModul, string pVariablenName) {
            lock (mThisLock) {
                return mModel.LadeListEinstellung(pModul, pVariablenName);
            }
        }

        public List<string> LadeListEinstellung(object pModul, string pVariablenName, string pInstanz) {
            lock (mThisLock) {
                return mModel.LadeListEinstellung(pModul, pVariablenName, pInstanz);
            }
        }

        /// <summary>
        /// Reads the values stored by SpeichereArrayEinstellung, and also those written through the
        /// string-array overloads of SpeichereListEinstellung.
        /// </summary>
        public string[] LadeArrayEinstellung(object pModul, string pVariablenName) {
            lock (mThisLock) {
                return mModel.LadeArrayEinstellung(pModul, pVariablenName);
            }
        }

        public string[] LadeArrayEinstellung(object pModul, string pVariablenName, string pInstanz) {
            lock (mThisLock) {
                return mModel.LadeArrayEinstellung(pModul, pVariablenName, pInstanz);
            }           
        }

        /// <summary>
        /// The version model is created on the first call, so a fresh database is still made by
        /// NcAppDataVersionModel.
        /// </summary>
        public void AktualisiereDatenbankVersion() {
            // The lock covers both creating the version model and running the migration, so two
            // callers cannot build two version models or migrate at the same time.
            lock (mThisLock) {
                // The first call may create the database and insert version 1.0, and the update
                // below then runs the migrations from 1.0 onward in the same call.
                if (mModelVersion == null) {
                    mModelVersion = new NcSQLCompactServerInterfaceVersionModel(mModel);
                }
                mModelVersion.AktualisiereDatenbankVersion();
            }
        }
    }
}
