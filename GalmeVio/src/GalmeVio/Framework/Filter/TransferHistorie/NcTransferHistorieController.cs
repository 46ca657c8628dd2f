/*
 * Links a transfer history view to its model, adds a menu entry that opens the view, and passes
 * outside calls straight to the model. The constructor builds the model first, hands it to the
 * view, then adds the menu entry and wires the events, so every handler finds both objects ready.
 * Query and delete requests raised by the view go to the model. The model's saved notification is
 * passed on through the controller's own event.
 */
using System;
using System.Collections.Generic;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.General;
using GalmeVio.Framework.Filter.TOs;
using GalmeVio.Framework.GUI.Steuerelemente;

namespace GalmeVio.Framework.Filter.TransferHistorie
{
    /// ----------------------------------------------------------------- 
    /// <summary>   TransferHistorie Controller. </summary>
    /// -----------------------------------------------------------------
    class NcTransferHistorieController : NiTransferHistorie
    {
        #region Felder

        /// <summary>
        /// Created once in the constructor with the model passed in, and opened again by Show every
        /// time.
        /// </summary>
        NcTransferHistorieView mView;
        /// <summary>
        /// Receives all store, query and delete calls, whether they come from view events or from
        /// the public methods.
        /// </summary>
        NcTransferHistorieModel mModel;

        #endregion

        #region EventHandler

        /// <summary>   Occurs when Eintrag gespeichert Event. </summary>
        public event NdTransferHistorienEintragGespeichert TransferHistorienEintragGespeichertEvent;

        #endregion

        #region Konstruktor

        /// ----------------------------------------------------------------- 
        /// <summary>   Initializes a new instance of the
        ///             NcTransferHistorieController class. </summary>
        /// -----------------------------------------------------------------
        internal NcTransferHistorieController()
        {
            // Must exist before the view, which takes it in its constructor, and before
            // RegistriereEvents subscribes to its event.
            mModel = new NcTransferHistorieModel();
            mView = new NcTransferHistorieView(mModel);

            // The menu click calls Show, which uses mView, so the view is built before the entry
            // is registered.
            RegistriereTransferHistorieMenueEintrag();
            RegistriereEvents();
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Passes the selected entries on unchanged; the view raises this through
        /// HistoryEintraegeLoeschenEvent.
        /// </summary>
        void ViewHistoryEintraegeLoeschenEventHandler(List<NcToTransferHistorieEintrag> pEintrage)
        {
            mModel.TransferHistorieEintraegeLoeschen(pEintrage);
        }

        /// ----------------------------------------------------------------- 
        /// <summary>   View history abfragen event handler. </summary>
        /// 
        /// <param name="pFilterwerte"> The filterwerte. </param>
        /// -----------------------------------------------------------------
        void ViewHistorieAbfragenEventHandler(Dictionary<string, string> pFilterwerte)
        {
            mModel.TransferHistorieEintraegeAbfragen(pFilterwerte);
        }

        /// ----------------------------------------------------------------- 
        /// <summary>   RegistriereEvents View und Model. </summary>
        /// -----------------------------------------------------------------
        private void RegistriereEvents()
        {
            mView.HistorieAbfragenEvent += new NcTransferHistorieView.NdHistorieAbfragen(ViewHistorieAbfragenEventHandler);
            mView.HistoryEintraegeLoeschenEvent += new NcTransferHistorieView.NdHistoryEintraegeLoeschen(ViewHistoryEintraegeLoeschenEventHandler);
            // Unlike the other two view events, this one is bound straight to the model method
            // with no controller handler in between.
            mView.HistoryEintraegeNachTagenLoeschenEvent += new NcTransferHistorieView.NdHistoryEintraegeNachTagenLoeschen(mModel.TransferHistorieEintraegeNachTagenLoeschen);
            // This subscription lets the controller repeat the model's notification to its own
            // listeners.
            mModel.TransferHistorienEintragGespeichertEvent += new NdTransferHistorienEintragGespeichert(mModel_TransferHistorienEintragGespeichertEvent);
        }

        void mModel_TransferHistorienEintragGespeichertEvent()
        {
            // Raising an event that has no subscribers throws NullReferenceException, so the relay
            // fires only when someone listens.
            if (TransferHistorienEintragGespeichertEvent != null)
                TransferHistorienEintragGespeichertEvent();
        }

        /// ----------------------------------------------------------------- 
        /// <summary>   RegistriereTransferHistorieMenueEintrag. </summary>
        /// -----------------------------------------------------------------
        private void RegistriereTransferHistorieMenueEintrag()
        {
            // Only its New method is used, to create the Extras item when needed and the history
            // entry; this object itself never goes into the menu.
            NiItem tmpNewItem = new NcItem();

            // Reuses an existing top-level Extras item so other entries can share it; a new one is
            // created and added only when none is found.
            NiItem tmpExtrasMenueItem = (NiItem)NcEnvironment.Menueleiste.GetItem("Extras");
            if (tmpExtrasMenueItem == null)
            {
                tmpExtrasMenueItem = tmpNewItem.New("Extras") as NiItem;
                tmpExtrasMenueItem.Beschreibung = "Öffnen des Extras Menüs";
                tmpExtrasMenueItem.ExecuteLeaveEvent = false;
                NcEnvironment.Menueleiste.AddItem(tmpExtrasMenueItem);
            }

            // Every constructed controller adds another sub-item here, because no check looks for
            // an entry with this text already.
            NiItem tmpServiceMenueItem = tmpNewItem.New("Transfer Historie...") as NiItem;
            tmpServiceMenueItem.Beschreibung = "Öffnen der Transfer Historie";

            tmpServiceMenueItem.Icon = Properties.Resources.Transfer_24x24;
            tmpServiceMenueItem.Click += new System.EventHandler(tmpServiceMenueItem_Click);
            tmpServiceMenueItem.ExecuteLeaveEvent = false;
            tmpExtrasMenueItem.SubItems.Add(tmpServiceMenueItem);
            // Called after all additions, so the bar is invalidated once with the finished menu.
            NcEnvironment.Menueleiste.Invalidate();
        }

        /// ----------------------------------------------------------------- 
        /// <summary>   tmpServiceMenueItem_Click. </summary>
        /// 
        /// <param name="sender">   Source of the event. </param>
        /// <param name="e">        Event information. </param>
        /// -----------------------------------------------------------------
        void tmpServiceMenueItem_Click(object sender, EventArgs e)
        {
            // Routes the menu click to the same Show method that interface callers use.
            this.Show();
        }

        /// ----------------------------------------------------------------- 
        /// <summary>   Den View für die TransferHistorie anzeigen. </summary>
        /// -----------------------------------------------------------------
        public void Show()
        {
            mView.ShowDialog();
        }

        /// ----------------------------------------------------------------- 
        /// <summary>   Einzel Eintrag speichern. </summary>
        /// 
        /// <param name="pVorgang"> The vorgang. </param>
        /// <param name="pSchluesse">   The schluesse. </param>
        /// -----------------------------------------------------------------
        public void EinzelEintragSpeichern(NiVorgang pVorgang, String pSchluesse)
        {
            // Passes the process and key text on unchanged; the controller keeps no copy of what
            // is stored.
            mModel.EinzelEintragSpeichern(pVorgang, pSchluesse);
        }

        /// ----------------------------------------------------------------- 
        /// <summary>   Eintrag speichern. </summary>
        /// 
        /// <param name="pVorgang"> The vorgang. </param>
        /// <param name="pSchluesse">   The schluesse. </param>
        /// -----------------------------------------------------------------
        public void EintragSpeichern(NiVorgang pVorgang, String pSchluesse)
        {
            mModel.EintragSpeichern(pVorgang, pSchluesse);
        }
        
        /// ----------------------------------------------------------------- 
        /// <summary>   Eintrag abrufen. </summary>
        /// 
        /// <param name="pVorgang"> The vorgang. </param>
        /// 
        /// <returns>   A List&lt;String&gt; </returns>
        /// -----------------------------------------------------------------
        public List<String> EintragAbrufen(NiVorgang pVorgang)
        {
            return mModel.EintragAbrufen(pVorgang);
        }

            
        /// ----------------------------------------------------------------- 
        /// <summary>   Eintraege abrufen. </summary>
        /// 
        /// <param name="pVorgang"> The vorgang. </param>
        /// <param name="pVon"> The von. </param>
        /// <param name="pBis"> The bis. </param>
        /// 
        /// <returns>   A List&lt;String&gt; </returns>
        /// -----------------------------------------------------------------
        public List<String> EintraegeAbrufen(NiVorgang pVorgang, DateTime pVon, DateTime pBis)
        {
            // pVon and pBis go to the model as given, so any rules on their order or bounds belong
            // to the model.
            return mModel.EintraegeAbrufen(pVorgang, pVon, pBis);
        }

        #endregion

    }
}
