/*
 * Holds the state an export controller needs: the Vorgang, the automation flag, the view and
 * model, the import filter and the thread or task doing the current work. ImportFilterSetzen
 * completes setup by storing the import filter, calling the derived Initialisierung and, in manual
 * mode, adding the Vorgang to the main menu; ExportFilterItemLoeschen removes it again. Cancelling
 * comes from the view's event or from AutomatisieungBeenden and stops the thread and the task,
 * while derived controllers raise VorgangBeendetEvent through VorgangBeendet when their work is
 * done.
 */
#region
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using GalmeVio.Common.Enumerations;
using GalmeVio.Filter.Import;
using GalmeVio.Framework.Diagnose.Logging;
using GalmeVio.Framework.Filter.ItemGroup;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.General.ThreadPool;
using GalmeVio.Framework.GUI.Design;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.Filter.Export.Wizard;
using GalmeVio.Interface;
using GalmeVio.Framework.GUI.WizardNeu;
using GalmeVio.Filter.Artikel.ExportUpdate;
using GalmeVio.Framework.Uebersetzungen;
using System.Collections.Generic;
using GalmeVio.Common.TOs;
using GalmeVio.Filter.Artikel.Export;
using GalmeVio.Common.Framework.GUI.Steuerelemente.CustomDialog;
#endregion

namespace GalmeVio.Filter.Export
    {
    public abstract class NcExportFilterController : NiExportFilterItem   
        {
        private string mFilterName = string.Empty;

        public abstract string FilterSystem { get; }

        private NcExportFilterView mView;
        private NcExportFilterModel mModel;
        private NcExportFilterWizardController mWizard;

        private NcFilterItemGroup mFilterController;

        private NiImportFilterItem mImportFilterItem;

        private NiVorgang mVorgang;

        /// <summary>
        /// mVorgangAlt is a thread that cancelling aborts; mTask holds the most recently queued
        /// task, which cancelling stops through TaskAbbrechen.
        /// </summary>
        private Thread mVorgangAlt;
        private NiTask mTask;

        private bool mAutomatisiert;
        private Dictionary<string, NdItemEinstellungErzeugen> mItemBezogeneEinstellungen = new Dictionary<string, NdItemEinstellungErzeugen>();

        /// <summary>
        /// Static, so every controller instance queues its work on the same two groups, one for
        /// manual and one for automated processes; each group is created on the first access of its
        /// property.
        /// </summary>
        private static NiTaskGroup mManuelleFilterTaskGroup;
        private static NiTaskGroup mAutomatischeFilterTaskGroup;

        public abstract void Initialisierung();

        public NcFilterItemGroup FilterController
            {
            get { return mFilterController; }
            set
                {
                mFilterController = value;
                }
            }

        public NiInterfaceItem ExportInterfaceItem
            {
            get { return mVorgang.ExportInterfaceItem; }
            }

        public NiImportFilterItem ImportFilterItem
            {
            get { return mImportFilterItem; }
            }

        public NiInterfaceItem ImportInterfaceItem
            {
            get { return mVorgang.ImportInterfaceItem; }
            }

        public Dictionary<string, NdItemEinstellungErzeugen> ItemBezogeneEinstellungen
            {
            get { return mItemBezogeneEinstellungen; }
            }

        /// <summary>
        /// Setting a view moves the cancel subscription: the handler is removed from the old view
        /// before the new one gets it, so assigning the same view twice still leaves one
        /// subscription and a replaced view no longer cancels this controller.
        /// </summary>
        protected NcExportFilterView View
            {
            get { return mView; }
            set
                {
                if( mView != null )
                    {
                    AnViewDeregistrieren();
                    }

                mView = value;

                if( mView != null )
                    {
                    AnViewRegistrieren();
                    }
                }
            }

        protected NcExportFilterModel Model
            {
            get { return mModel; }
            set
                {
                mModel = value;
                }
            }

        internal delegate void NdVorgangBeendet( NiVorgang pVorgang );
        internal event NdVorgangBeendet VorgangBeendetEvent;

        /// <summary>
        /// The wizard is built on first access from the model set at that moment; a model assigned
        /// later does not reach an existing wizard.
        /// </summary>
        public NiWizard Wizard
            {
            get
                {
                if( mWizard == null )
                    {
                    mWizard = new NcExportFilterWizardController( mModel );
                    }
                return mWizard;
                }
            }

        public Thread VorgangAlt
            {
            get { return mVorgangAlt; }
            set
                {
                mVorgangAlt = value;
                }
            }

        public NiTask Task
            {
            get { return mTask; }
            set
                {
                mTask = value;
                }
            }

        public NiVorgang Vorgang
            {
            get { return mVorgang; }
            set { mVorgang = value; }
            }

        public virtual string Name
            {
            get { return mVorgang.Bezeichnung; }
            }

        public bool Automatisiert
            {
            get { return mAutomatisiert; }
            }

        public NeVorgangsArten VorgangsArt
            {
            get { return mVorgang.VorgangsArt; }
            }

        public static NiTaskGroup ManuelleFilterTaskGroup
            {
            get
                {
                if( mManuelleFilterTaskGroup == null )
                    {
                    mManuelleFilterTaskGroup = NcEnvironment.ThreadPool.TaskGroupErzeugen( "Manuelle-Filter", 5 );
                    }

                return mManuelleFilterTaskGroup;
                }
            }

        public static NiTaskGroup AutomatischeFilterTaskGroup
            {
            get
                {
                if( mAutomatischeFilterTaskGroup == null )
                    {
                    mAutomatischeFilterTaskGroup = NcEnvironment.ThreadPool.TaskGroupErzeugen( "Automatische-Filter", 5 );
                    }

                return mAutomatischeFilterTaskGroup;
                }
            }

        public NcExportFilterController( NiVorgang pVorgang, bool pAutomatisiert )
            {
            mVorgang = pVorgang;

            mAutomatisiert = pAutomatisiert;
            }

        private void FilterEinstellungenMenueItemOnClickEventHandler( object sender,
        EventArgs e )
            {
            }

        private void FilterEinstellungenMenueItemOnLeavedEventHandler( object sender,
        EventArgs e )
            {
            NiDesignBereich mitte = NcEnvironment.Design.Mitte;
            mitte.ClearAllControls();
            }

        /// <summary>
        /// The caption concatenates VorgangsArt, export item name and import item name, so clicking
        /// again for the same process finds the existing tab and adds none, while OnShow is still
        /// called.
        /// </summary>
        private void FilterItemOnClickEventHandler( object sender,
        EventArgs e )
            {
            if( View != null )
                {
                View.OnShow();
                }

            NiDesignBereich mitte = NcEnvironment.Design.Mitte;
            string caption = string.Format( "{0}{1}{2}", VorgangsArt.ToString(), mVorgang.ExportInterfaceItem.Name, mVorgang.ImportInterfaceItem.Name );
            string title = mVorgang.ImportInterfaceItem.Name;

            if( mitte.Tabs.ContainsTab( caption ) )
                {
                return;
                }
            else
                {
                NiTab tab = mitte.Tabs.AddTab( caption, title );
                tab.Control = View;
                }
            }

        private void FilterItemOnLeavedEventHandler( object sender, EventArgs e )
            {
            if( View != null )
                {
                View.OnHide();
                }

            NiDesignBereich mitte = NcEnvironment.Design.Mitte;
            mitte.ClearAllControls();
            }

        /// <summary>
        /// Called only in manual mode from ImportFilterSetzen; the view passed to the menu is the
        /// one set at that time.
        /// </summary>
        private void RegistriereFilterMenueEintraege()
            {
            NcEnvironment.HauptMenue.AddVorgang( Vorgang, View );
            }

        private void DeRegistriereFilterMenueEintraege()
            {
            NcEnvironment.HauptMenue.RemoveVorgang( Vorgang );
            }

        private void AnViewDeregistrieren()
            {
            if( View != null )
                {
                mView.VorgangAbbrechenEvent -= new NcExportFilterView.NdVorgangAbbrechen( VorgangAbbrechen );
                }
            }

        private void AnViewRegistrieren()
            {
            mView.VorgangAbbrechenEvent += new NcExportFilterView.NdVorgangAbbrechen( VorgangAbbrechen );
            }

        private void VorgangAbbrechen()
            {
            // Any thread that is still alive is aborted, including one that is sleeping or waiting
            // at that moment.
            if( mVorgangAlt != null && mVorgangAlt.IsAlive )
                {
                mVorgangAlt.Abort();
                mView.StatusAnzeigeBeenden();
                }

            // The task is handled apart from the thread, so both are stopped when both are active,
            // and a task that already reports Beendet is left alone; mView is set here because
            // this method only runs as the handler of that view's cancel event.
            if( mTask != null && !mTask.Beendet )
                {
                mTask.TaskAbbrechen();
                mView.StatusAnzeigeBeenden();
                }
            }

        /// <summary>
        /// The import filter is stored before Initialisierung so the derived setup can use it, and
        /// View or Model must already be set, because the article controller's Initialisierung
        /// subscribes to their events.
        /// </summary>
        internal void ImportFilterSetzen( NiImportFilterItem pImportFilter )
            {
            mImportFilterItem = pImportFilter;

            Initialisierung();

            if( !Automatisiert )
                {
                RegistriereFilterMenueEintraege();
                }
            }

        public void ExportFilterItemLoeschen()
            {
            DeRegistriereFilterMenueEintraege();
            }

        /// <summary>
        /// Both overloads do nothing while no view is set, so progress reported then is dropped.
        /// </summary>
        public void StatusGeaendert( string pStatusText )
            {
            if( View != null )
                {
                View.StatusTextAnzeigen( pStatusText );
                }
            }

        public void StatusGeaendert( string pStatusText, string pStatusTitel )
            {
            if( View != null )
                {
                View.StatusTextAnzeigen( pStatusText, pStatusTitel );
                }
            }

        /// <summary>
        /// Both AbfrageAusfuehren overloads ask the user through the view in manual mode; in
        /// automated mode they throw NexException instead of returning a result, so a caller that
        /// may run automated has to expect that exception.
        /// </summary>
        public DialogResult AbfrageAusfuehren( string pText, string pTitel, MessageBoxButtons pButtons, MessageBoxIcon pIcon, MessageBoxDefaultButton pStandardButton )
            {
            if( !Automatisiert )
                {
                return View.AbfrageAusfuehren( pText, pTitel, pButtons, pIcon, pStandardButton );
                }
            else
                {
                throw new NexException( Vorgang, Texte.ID_62 );
                }
            }

        public NiDialogResult AbfrageAusfuehren( string pText, string pTitel, List<NiControlDefinition> pOptions, CustomDialogButtons pButtons, MessageBoxIcon pIcon, CustomDialogDefaultButton pStandardButton )
            {
            if( !Automatisiert )
                {
                return View.AbfrageAusfuehren( pText, pTitel, pOptions, pButtons, pIcon, pStandardButton );
                }
            else
                {
                throw new NexException( Vorgang, Texte.ID_62 );
                }
            }

        public virtual void AutomatisieungStarten()
            {
            }

        /// <summary>
        /// Unlike VorgangAbbrechen this checks neither IsAlive nor Beendet: it aborts the thread,
        /// waits at most 100 milliseconds for it to end, and asks the task to cancel in any case.
        /// </summary>
        public virtual void AutomatisieungBeenden()
            {
            if( VorgangAlt != null )
                {
                VorgangAlt.Abort();
                VorgangAlt.Join( 100 );
                }

            if( Task != null )
                {
                Task.TaskAbbrechen();
                }
            }

        /// <summary>
        /// Both logging methods build a fresh NcLoggingGruppe stamped with the current time, the
        /// Vorgang and the automation flag and report it; they differ only in the status the caller
        /// passes, such as AbrufenGestartet and AbrufenBeendet around a fetch.
        /// </summary>
        protected virtual void LoggingGruppeAnlegen( NeVorgangStatus pStatus )
            {
            try
                {
                NcLoggingGruppe loggingGruppe = new NcLoggingGruppe();

                loggingGruppe.Automatisiert = Automatisiert;
                loggingGruppe.TimeStamp = DateTime.Now;
                loggingGruppe.Status = pStatus;
                loggingGruppe.Vorgang = Vorgang;

                NcEnvironment.Log.VorgangStatusMelden( loggingGruppe );
                }
            catch( Exception )
                {
                // Das mitloggen kann einen Fehler verusachen der den Ablauf ansich stört, deshalb fangen wir es in Grund besonderer mal ab
                }
            }

        protected virtual void LoggingGruppeAbschliessen( NeVorgangStatus pStatus )
            {
            try
                {
                NcLoggingGruppe loggingGruppe = new NcLoggingGruppe();

                loggingGruppe.Automatisiert = Automatisiert;
                loggingGruppe.TimeStamp = DateTime.Now;
                loggingGruppe.Status = pStatus;
                loggingGruppe.Vorgang = Vorgang;

                NcEnvironment.Log.VorgangStatusMelden( loggingGruppe );
                }
            catch( Exception )
                {
                // Das mitloggen kann einen Fehler verusachen der den Ablauf ansich stört, deshalb fangen wir es in Grund besonderer mal ab
                }
            }

        /// <summary>
        /// The finalizer calls Dispose(false), which releases nothing in this class; all cleanup
        /// happens when Dispose() is called, which also suppresses the finalizer.
        /// </summary>
        ~NcExportFilterController()
            {
            Dispose( false );
            }

        public void Dispose()
            {
            Dispose( true );
            GC.SuppressFinalize( this );
            }

        /// <summary>
        /// Removes the cancel handler from the view before dropping the references; the Vorgang and
        /// the import filter stay set.
        /// </summary>
        protected virtual void Dispose( bool pDisposing )
            {
            if( pDisposing )
                {
                AnViewDeregistrieren();

                mFilterName = string.Empty;

                mView = null;
                mModel = null;

                mItemBezogeneEinstellungen = null;

                mVorgangAlt = null;
                mTask = null;
                }
            }

        /// <summary>
        /// Raises VorgangBeendetEvent with the current Vorgang; the article controller calls this
        /// from its queued task bodies, so handlers run on the thread that runs that task.
        /// </summary>
        protected void VorgangBeendet()
            {
            if( VorgangBeendetEvent != null )
                {
                VorgangBeendetEvent( Vorgang );
                }
            }
        }
    }
