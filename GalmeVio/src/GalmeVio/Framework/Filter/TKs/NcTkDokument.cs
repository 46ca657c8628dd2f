/*
 * Carries a NeToMemberStatus for each of five members, Name, Bezeichnung, Zugriffsart, Pfad and
 * Dokument, as an NcTk implementing NiTkDokument.
 */
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;

using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Exceptions;

namespace GalmeVio.Framework.Filter.TKs
  {
  public class NcTkDokument : NcTk, NiTkDokument
    {
    #region NiTkName

    public NeToMemberStatus Name { get; set; }

    #endregion

    #region NiTkBezeichnung

    public NeToMemberStatus Bezeichnung { get; set; }

    #endregion

    #region NiTkTyp

    public NeToMemberStatus Zugriffsart { get; set; }

    #endregion

    #region NiTkPfad

    public NeToMemberStatus Pfad { get; set; }

    #endregion

    #region NiTkDokument

    public NeToMemberStatus Dokument { get; set; }

    #endregion

    #region Konstruktoren

    public NcTkDokument()
      {
      }

    #endregion

    #region Methoden


    /// <summary>
    /// Returns a fresh NcTkDokument, so callers holding only an NiTk get a new instance of the same
    /// type without any of the five statuses copied.
    /// </summary>
    public override NiTk New()
      {
      return new NcTkDokument();
      }

    #endregion
    }
  }
