/*
 * Entry point for saving, loading and deleting settings. A lazily created single instance owns one
 * NcAppDataModel for writes and deletes, plus an NcAppDataVersionModel over it. Its constructor
 * makes sure the database exists and runs the pre-startup updates. The post-startup updates run
 * when the startup-finished event fires. Reads use a fresh model for each call.
 */
using System;
using GalmeVio.Framework.General.Exceptions;
using System.Data.SqlServerCe;
using GalmeVio.Framework.General.Helper;
using GalmeVio.Framework.General.Speicher.DBUpdates;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.Programmsteuerung.StartupShutdown;

namespace GalmeVio.Framework.General.Speicher
{
    /// <summary>
    /// <para>Speichert die AppSettings in eine Datenbank.</para> 
    /// <para>Wenn mehrere Instanzen vom gleichen Modul vorhanden sind, wird der Wert im Modul unter Instanz im Format '<ModulInstanz>:<Variablenname>' gespeichert.</para>    
    /// </summary>
    public sealed class NcAppDataController : NiAppData
    {
        #region Singleton Instance

        /// <summary>
        /// Created on first access to Instance and never reset afterwards.
        /// </summary>
        static NcAppDataController mInstance;

        public static NcAppDataController Instance
        {
            get
            {
                if (mInstance == null)
                {
                    mInstance = new NcAppDataController();
                }

                return mInstance;
            }
        }
        #endregion

        /// <summary>
        /// Shared by all save and delete calls; the model serializes these with its static lock.
        /// </summary>
        private NcAppDataModel mModel;
        /// <summary>
        /// Runs the database version checks and update steps against mModel.
        /// </summary>
        private NcAppDataVersionModel mModelVersion;
       
        private object mThisLock = new object();

        private NcAppDataController()
        {
            mModel = new NcAppDataModel();
            mModelVersion = new NcAppDataVersionModel(mModel);

            NcSQLCompactServerInterfaceController lSQLServerz = NcSQLCompactServerInterfaceController.Instance;

            // Subscribed here so the post-startup updates run once startup reports completion; the
            // pre-startup updates below run right away.
            NcEnvironment.StartUpShutDown.StartupFinishedEvent += new NcStartupShutdown.StartupFinishedEventHandler(StartUpShutDown_StartupFinishedEvent);

            // The database must exist before the pre-startup updates query its tables, hence this
            // order. Errors are logged and not rethrown, so the singleton is still created.
            try
            {
                mModelVersion.PruefenObDatenbankVorhandenUndAnlegen();
                mModelVersion.AktualisiereDatenbankVorStartUp();
            }
            catch (Exception lException)
            {
                NcEnvironment.Log.Error(lException, false, Texte.ID_125, lException.Message, Environment.NewLine);
            }
        }

        /// <summary>
        /// Logs errors the same way as the constructor, so a failing post-startup update does not
        /// escape the event handler.
        /// </summary>
        private void StartUpShutDown_StartupFinishedEvent()
        {
            try
            {
                mModelVersion.AktualisiereDatenbankNachStartUp();
            }
            catch (Exception lException)
            {
                NcEnvironment.Log.Error(lException, false, Texte.ID_125, lException.Message, Environment.NewLine);
            }
        }

        /// <summary>
        /// Without an instance, the model stores Instanz as NULL.
        /// </summary>
        public void EinstellungSpeichern(object pModul, string pVariablenName, object pWert, long pVorgangsID)
        {
            mModel.EinstellungSpeichern(pModul, pVariablenName, null, pWert, pVorgangsID);
        }

        public void EinstellungSpeichern(object pModul, string pVariablenName, string pInstanz, object pWert, long pVorgangsID)
        {
            mModel.EinstellungSpeichern(pModul, pVariablenName, pInstanz, pWert, pVorgangsID);
        }

        /// <summary>
        /// A new model per read gives each read its own connection and command. It neither takes
        /// the write lock nor touches mModel's parameters.
        /// </summary>
        public T EinstellungLaden<T>(object pModul, string pVariablenName, long pVorgangsID)
        {
            return new NcAppDataModel().EinstellungLaden<T>(pModul, pVariablenName, null, pVorgangsID);
        }

        public T EinstellungLaden<T>(object pModul, string pVariablenName, string pInstanz, long pVorgangsID)
        {
            return new NcAppDataModel().EinstellungLaden<T>(pModul, pVariablenName, pInstanz, pVorgangsID);
        }

        /// <summary>
        /// Without an instance, only rows whose Instanz is NULL are deleted.
        /// </summary>
        public void EinstellungLoeschen(object pModul, string pVariablenName, long pVorgangsID)
        {
            mModel.EinstellungLoeschen(pModul, pVariablenName, null, pVorgangsID);
        }

        public void EinstellungLoeschen(object pModul, string pVariablenName, string pInstanz, long pVorgangsID)
        {
            mModel.EinstellungLoeschen(pModul, pVariablenName, pInstanz, pVorgangsID);
        }
    }
}
