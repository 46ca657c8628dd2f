/*
 * Exposes EDIFACT file exchange through NiEDIFACTConnector by forwarding its calls to an
 * NcEDIFACTConnectorModel. Each constructor lets the file-connector base store the process and
 * configuration first. It then builds the model from what the base holds and hands the same
 * instance to base.Model, so base-class logic and the EDIFACT calls share one model.
 */
using System.Collections.Generic;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.Interface.DateiConnector;

namespace GalmeVio.Framework.Interface.EDIFACTConnector{
  public class NcEDIFACTConnectorController : NcDateiConnectorController, NiEDIFACTConnector {
    #region Mitglieder

    /// <summary>
    /// Typed handle on the model that is also stored in base.Model; each constructor sets it once.
    /// </summary>
    private NcEDIFACTConnectorModel mModel = null;

    #endregion

    #region Eigenschaften

    private NcEDIFACTConnectorModel Model {
      get {
        return this.mModel;
      }
    }

    #endregion

    #region Konstruktoren

    /// <summary>
    /// pInitialEinstellungenLaden is passed straight to the model; the shorter overload below
    /// always passes true.
    /// </summary>
    public NcEDIFACTConnectorController(NiVorgang pVorgang, NcEDIFACTConnectorKonfiguration pKonfiguration,
                                          bool pInitialEinstellungenLaden)
      : base(pVorgang, pKonfiguration) {
      this.mModel = new NcEDIFACTConnectorModel(base.Vorgang, base.DateiControllerKonfiguration as NcEDIFACTConnectorKonfiguration, pInitialEinstellungenLaden);
      base.Model = this.mModel;
    }

    public NcEDIFACTConnectorController(NiVorgang pVorgang, NcEDIFACTConnectorKonfiguration pKonfiguration)
      : base(pVorgang, pKonfiguration) {
      this.mModel = new NcEDIFACTConnectorModel(base.Vorgang, base.DateiControllerKonfiguration as NcEDIFACTConnectorKonfiguration, true);
      base.Model = this.mModel;
    }

    #endregion

    #region Methoden

    #region NiEDIFACTConnector Member

    public NiEDIFACTConnectorKonfiguration Konfiguration {
      get { return this.Model.EDIFACTControllerKonfiguration; }
    }

    public List<NiEDIFACTDatei> EDIFACTDokumenteEinlesen() {
      return this.Model.EDIFACTDokumenteEinlesen();
    }

    public void EDIFACTDokumenteSchreiben(string pEDIFACTDokument) {
      this.Model.EDIFACTDokumenteSchreiben(pEDIFACTDokument);
    }

    /// <summary>
    /// The as-cast turns an NiEDIFACTDatei that is not an NcEDIFACTDatei into null before it
    /// reaches the model.
    /// </summary>
    public void EDIFACTDateiQuittieren(NiEDIFACTDatei pEDIFACTDatei) {
      this.Model.EDIFACTDateiQuittieren(pEDIFACTDatei as NcEDIFACTDatei);
    }

    public void FehlerhafteEDIFACTDateiBehandeln(NiEDIFACTDatei pEDIFACTDatei, string pFehlerMeldung) {
      this.Model.FehlerhafteEDIFACTDateiBehandeln(pEDIFACTDatei as NcEDIFACTDatei, pFehlerMeldung);
    }

    #endregion

    #region Überschriebene Methoden

    /// <summary>
    /// The copy shares the process and the configuration object and uses the two-argument
    /// constructor, so it loads initial settings even if this instance was built with false.
    /// </summary>
    public override object Kopieren() {
      return new NcEDIFACTConnectorController(base.Vorgang, base.DateiControllerKonfiguration as NcEDIFACTConnectorKonfiguration);
    }

    #endregion

    #endregion

  }
}
