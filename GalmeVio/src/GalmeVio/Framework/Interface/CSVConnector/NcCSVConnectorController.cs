/*
 * Adapts the generic file connector controller to CSV files. It builds an NcCSVConnectorModel and
 * registers it as the base controller's model, so the inherited view and document calls use the
 * same object. It then forwards each CSV operation to that model. The CSV-typed Model property
 * hides the base one: calls in this class reach the CSV-specific members, while inherited methods
 * reach the same instance through the base type.
 */
using System.Collections.Generic;
using GalmeVio.Framework.General.Vorgaenge;
using System.Data;

namespace GalmeVio.Framework.Interface.CSVConnector
{
    public class NcCSVConnectorController : GalmeVio.Framework.Interface.DateiConnector.NcDateiConnectorController, NiCSVConnector
    {
        #region Felder

        private NcCSVConnectorModel mModel;
        #endregion


        #region Eigenschaften

        private new NcCSVConnectorModel Model
        {
            get { return mModel; }
        }

        public NiCSVConnectorKonfiguration Konfiguration
        {
            get { return Model.CSVControllerKonfiguration; }
        }

        #endregion

        public NcCSVConnectorController(NiVorgang pVorgang, NcCSVConnectorKonfiguration pKonfiguration, bool pInitialEinstellungenLaden)
            : base(pVorgang, pKonfiguration)
        {
            // The model must exist before the base.Model assignment below, because that setter
            // subscribes it to the view's save event and, if no view exists yet, creates one
            // around it.
            mModel = new NcCSVConnectorModel(this.Vorgang, this.DateiControllerKonfiguration as NcCSVConnectorKonfiguration, pInitialEinstellungenLaden);
            base.Model = mModel;
        }

        public NcCSVConnectorController(NiVorgang pVorgang, NcCSVConnectorKonfiguration pKonfiguration)
            : base(pVorgang, pKonfiguration)
        {
            mModel = new NcCSVConnectorModel(this.Vorgang, this.DateiControllerKonfiguration as NcCSVConnectorKonfiguration, true);
            base.Model = mModel;
        }

        public List<NiCSVDatei> CSVDokumenteEinlesen()
        {
            return Model.CSVDokumenteEinlesen();
        }

        public string CSVDokumenteSchreiben(DataTable pCSVDataTable)
        {
            return Model.CSVDokumenteSchreiben(pCSVDataTable);
        }

        public void CSVDokumenteSchreiben(string pCSVDatei)
        {
            Model.CSVDokumenteSchreiben(pCSVDatei);
        }


        public void CSVDateiQuittieren(NiCSVDatei pCSVDatei)
        {
            // An NiCSVDatei that is not an NcCSVDatei reaches the model as null through the as
            // cast; FehlerhafteCSVDateiBehandeln behaves the same way.
            Model.CSVDateiQuittieren(pCSVDatei as NcCSVDatei);
        }

        public void FehlerhafteCSVDateiBehandeln(NiCSVDatei pCSVDatei, string pFehlerMeldung)
        {
            Model.FehlerhafteCSVDateiBehandeln(pCSVDatei as NcCSVDatei, pFehlerMeldung);
        }


        public override object Kopieren()
        {
            // The copy shares this controller's Vorgang and configuration object, and through the
            // two-argument constructor it loads initial settings.
            return new NcCSVConnectorController(this.Vorgang, this.DateiControllerKonfiguration as NcCSVConnectorKonfiguration);
        }
    }
}
