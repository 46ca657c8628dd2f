/*
 * Carries a NeToMemberStatus for five members, Name, Bezeichnung, Beschreibung, ArtikelNr and EAN,
 * as an NcTk implementing NiTkHersteller.
 */
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;

using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Exceptions;

namespace GalmeVio.Framework.Filter.TKs
  {
  public class NcTkHersteller : NcTk, NiTkHersteller
    {
    #region NiTkName

    public NeToMemberStatus Name { get; set; }

    #endregion

    #region NiTkBezeichnung

    public NeToMemberStatus Bezeichnung { get; set; }

    #endregion

    #region NiTkBeschreibung

    public NeToMemberStatus Beschreibung { get; set; }

    #endregion

    #region NiTkArtikelNrHersteller

    public NeToMemberStatus ArtikelNr { get; set; }

    #endregion

    #region NiTkEANHersteller

    public NeToMemberStatus EAN { get; set; }

    #endregion

    #region Konstruktoren

    public NcTkHersteller()
      {
      }

    #endregion

    #region Methoden


    /// <summary>
    /// Returns a fresh NcTkHersteller typed as NiTk; none of the five statuses set on this instance
    /// are copied to it.
    /// </summary>
    public override NiTk New()
      {
      return new NcTkHersteller();
      }

    #endregion
    }
  }
