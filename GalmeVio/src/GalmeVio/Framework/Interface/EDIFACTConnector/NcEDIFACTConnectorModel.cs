/*
 * Adapts the generic file-connector model to EDIFACT: it reads, writes, acknowledges and rejects
 * documents through the base-class routines, and wraps each read document in an NcEDIFACTDatei
 * that parses itself.
 */
using System.Collections.Generic;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.Interface.DateiConnector;

namespace GalmeVio.Framework.Interface.EDIFACTConnector{
  internal class NcEDIFACTConnectorModel : NcDateiConnectorModel {
    #region Eigenschaften

    /// <summary>
    /// Null when the stored configuration is not an NcEDIFACTConnectorKonfiguration, because of the
    /// as-cast.
    /// </summary>
    public NcEDIFACTConnectorKonfiguration EDIFACTControllerKonfiguration {
      get { return base.DateiControllerKonfiguration as NcEDIFACTConnectorKonfiguration; }
    }

    #endregion

    #region Konstruktoren

    internal NcEDIFACTConnectorModel(NiVorgang pVorgang, NcEDIFACTConnectorKonfiguration pEDIFACTControllerKonfiguration, bool pInitialEinstellungenLaden)
      : base(pVorgang, pEDIFACTControllerKonfiguration, pInitialEinstellungenLaden) {}

    #endregion

    #region Methoden

    /// <summary>
    /// Reads all documents through DokumenteEinlesen, then wraps and parses them one by one; an
    /// empty read gives an empty list. The first NexException hands that file to
    /// FehlerhafteEDIFACTDateiBehandeln and is thrown again, so later files stay unread and no list
    /// is returned. With three files where the second fails, the first is parsed but never reaches
    /// the caller.
    /// </summary>
    public List<NiEDIFACTDatei> EDIFACTDokumenteEinlesen() {
      List<NiDokument> lDokumente = this.DokumenteEinlesen();
      List<NiEDIFACTDatei> lEDIFACTDateien = new List<NiEDIFACTDatei>();
      // The foreach casts each NiDokument to NcDokument, so any other implementation throws
      // InvalidCastException.
      foreach (NcDokument lDokument in lDokumente) {
        NcEDIFACTDatei lEDIFACTDatei = new NcEDIFACTDatei(this, lDokument.DateiName, lDokument.Verzeichnis);
        try {
          lEDIFACTDatei.EDIFACTDokumentEinlesen();
          lEDIFACTDateien.Add(lEDIFACTDatei);
        } catch (General.Exceptions.NexException exc) {
          this.FehlerhafteEDIFACTDateiBehandeln(lEDIFACTDatei, exc.Message);
          throw exc;
        }
      }
      return lEDIFACTDateien;
    }

    public void EDIFACTDokumenteSchreiben(string pEDIFACTDokument) {
      this.DokumenteSchreiben(pEDIFACTDokument);
    }

    public void FehlerhafteEDIFACTDateiBehandeln(NcEDIFACTDatei pEDIFACTDatei, string pFehler) {
      this.FehlerhaftesDokumentBehandeln(pEDIFACTDatei, pFehler);
    }

    public void EDIFACTDateiQuittieren(NcEDIFACTDatei pEDIFACTDatei) {
      this.DokumentQuittieren(pEDIFACTDatei);
    }

    #endregion

  }
}
