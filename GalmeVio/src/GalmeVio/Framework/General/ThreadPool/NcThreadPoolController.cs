using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Amib.Threading;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.Uebersetzungen;

namespace GalmeVio.Framework.General.ThreadPool
{
    /// <summary>
    /// Singleton entry point that owns the model, lazily creates the task-manager window and adds
    /// its menu item at startup.
    /// </summary>
    public class NcThreadPoolController : NiThreadPool
    {
        private NcThreadPoolView mView = null;

        /// <summary>
        /// Lazy creation in Instanz has no locking, so first access from two threads can create two
        /// controllers.
        /// </summary>
        static NcThreadPoolController mInstanz = null;

        /// <summary>
        /// CLR Model Instanz
        /// </summary>
        private NcThreadPoolModel Model { get; set; }

        /// <summary>
        /// CLR View Instanz die für die Ansteuerung grafischer Komponenten prädestiniert ist.
        /// </summary>
        private NcThreadPoolView View
        {
            get
            {
                // The window is built on first use only; its cancel events are routed straight to
                // the model.
                if (mView == null)
                {
                    mView = new NcThreadPoolView(this.Model);
                    mView.TaskBeendenEvent += new NcThreadPoolView.NdTaskBeenden(Model.TaskBeenden);
                    mView.TaskGroupBeendenEvent += new NcThreadPoolView.NdTaskGroupBeenden(Model.TaskGroupBeenden);
                }

                return mView;
            }
        }

        /// <summary>
        /// Liefert die Instanz des NcTaskPool-Objektes
        /// </summary>
        public static NiThreadPool Instanz
        {
            get
            {
                // The first access also subscribes to the startup event, so it must happen before
                // startup fires or the menu item is never added.
                if (mInstanz == null)
                {
                    mInstanz = new NcThreadPoolController();
                }

                return mInstanz;
            }
        }

        /// <summary>
        /// Privater Konstruktor des Controllers. Dient der Unterbindung
        /// der direkten Instanzierung des Controllers.
        /// </summary>
        private NcThreadPoolController()
        {
            this.Model = new NcThreadPoolModel();

            // Menu registration is deferred to the startup event because the main menu is not
            // built yet when the controller is created.
            NcEnvironment.StartUpShutDown.StartupEvent += new Programmsteuerung.StartupShutdown.NcStartupShutdown.StartupEventHandler(StartUpShutDown_StartupEvent);
        }

        /// <summary>
        /// Callback Methode für die Hauptmenü registrierung
        /// </summary>
        private void StartUpShutDown_StartupEvent()
        {
            RegistriereAmHauptmenue();
        }

        /// <summary>
        /// Gibt alle Tasks die sich zur Zeit in Ausführung befinden zurück
        /// </summary>
        public IList<NiTask> Tasks
        {
            get { return Model.Tasks; }
        }

        /// <summary>
        /// Gibt alle Tasks die sich zur Zeit in Ausführung befinden zurück
        /// </summary>
        public IList<NiTaskGroup> TaskGroups
        {
            get { return Model.TaskGroups; }
        }

        /// <summary>
        /// Gibt die Anzahl von wartenden Tasks zurück
        /// </summary>
        public int AnzahlWartendeTasks
        {
            get { return Model.AnzahlWartendeTasks; }
        }

        /// <summary>
        /// Erzeugt einen neuen Task
        /// </summary>
        /// <param name="pName">Name des Task</param>
        /// <param name="pAnzahlTasksGleichzeitig">Anzahl Tasks die Gleichzeitig ausgeführt werden sollen</param>
        /// <returns>Instanz vom Typ NiTaskGroup</returns>
        public NiTaskGroup TaskGroupErzeugen(string pName, int pAnzahlTasksGleichzeitig)
        {
            return Model.TaskGroupErzeugen(pName, pAnzahlTasksGleichzeitig);
        }

        /// <summary>
        /// Fügt einen Task am Ende der WorkItemsGroup Warteschlage hinzu
        /// </summary>
        /// <param name="pName">Name des Task</param>
        /// <param name="pCallback">Aufruf des Task</param>
        /// <returns>IWorkItemResult-Instanz</returns>
        /// <param name="pParameter">Parameter</param>
        /// <param name="pPrioritaet">Priorität</param>
        public NiTask QueTask(string pName, NdTaskCallback pAufruf, object pParameter, NeTaskPrioritaet pPrioritaet)
        {
            return Model.QueTask(pName, pAufruf, pParameter, pPrioritaet);
        }

        /// <summary>
        /// Zeigt den TaskManager an
        /// </summary>
        public void ShowTaskManager()
        {
            View.Show();
        }

        #region Hauptmenü

        /// <summary>
        /// Registriert die am Controller angebundenen Anzeigeoptionen am GalmeVio Hauptmenü
        /// </summary>
        private void RegistriereAmHauptmenue()
        {
            // Used only as a factory for new menu items via New.
            NiItem pMenuItem = new NcItem();

            // Service
            NiItem tmpServiceMenueItem = (NiItem)NcEnvironment.Menueleiste.GetItem(Texte.ID_113); // Service
            // Reuses an existing Service menu so several modules can add entries to the same
            // top-level item.
            if (tmpServiceMenueItem == null)
            {
                tmpServiceMenueItem = pMenuItem.New(Texte.ID_113) as NiItem;
                tmpServiceMenueItem.Beschreibung = Texte.ID_114; // Funktionen im Zusammenhang mit der Wartung von GalmeVio.
                tmpServiceMenueItem.ExecuteLeaveEvent = false; // SelectedLeaveEvent am Menu nicht auöfsen
                NcEnvironment.Menueleiste.AddItem(tmpServiceMenueItem);
            }
            // Set even on a menu found already, so access control applies to the shared Service
            // entry.
            tmpServiceMenueItem.RechteVerwaltung = Texte.ID_113; // Service

            NiItem TaskManager = pMenuItem.New(Texte.ID_137) as NiItem; // Taskmanager
            TaskManager.Beschreibung = Texte.ID_136; // Ausführung, Abbuch und Verwaltung paralleler Vorgänge überwachen.
            TaskManager.Click += new EventHandler(tmpServiceMenueItem_Click);
            TaskManager.ExecuteLeaveEvent = false; // SelectedLeaveEvent am Menu nicht auöfsen
            tmpServiceMenueItem.SubItems.Add(TaskManager);

            // Forces a repaint so the added entry appears without waiting for another redraw.
            NcEnvironment.Menueleiste.Invalidate();
        }

        /// <summary>
        /// Click Event des Taskmanagers
        /// </summary>
        private void tmpServiceMenueItem_Click(object sender, EventArgs e)
        {
            ShowTaskManager();
        }
        #endregion
    }
}
