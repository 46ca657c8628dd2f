/*
 * Represents one file found by the EDIFACT model, named by directory and file name; reading its
 * content is delegated to the document base class.
 */
using GalmeVio.Framework.Interface.DateiConnector;
using System.IO;

namespace GalmeVio.Framework.Interface.EDIFACTConnector{
  public class NcEDIFACTDatei : NcDokument, NiEDIFACTDatei {
    #region Konstruktoren

    internal NcEDIFACTDatei(NcEDIFACTConnectorModel pEDIFACTConnectorModel, string pDateiName, string pVerzeichnis)
      : base(pEDIFACTConnectorModel, pDateiName, pVerzeichnis) { }

    #endregion

    #region Methoden

    public void EDIFACTDokumentEinlesen() {
      base.DokumentEinlesen();
      string lDateiPfad = Path.Combine(base.Verzeichnis, base.DateiName);
    }

    #endregion

  }
}
