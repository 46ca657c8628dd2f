/*
 * Carries a NeToMemberStatus for five members, Name, Bezeichnung, ArtikelNr, EKBruttoPreis and
 * EKNettoPreis, as an NcTk implementing NiTkLieferant.
 */
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;

using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Exceptions;

namespace GalmeVio.Framework.Filter.TKs
  {
  public class NcTkLieferant : NcTk, NiTkLieferant
    {
    #region NiTkName

    public NeToMemberStatus Name { get; set; }

    #endregion

    #region NiTkBezeichnung

    public NeToMemberStatus Bezeichnung { get; set; }

    #endregion

    #region NiTkArtikelNr

    public NeToMemberStatus ArtikelNr { get; set; }

    #endregion

    #region NiTkBruttoPreis

    public NeToMemberStatus EKBruttoPreis { get; set; }

    #endregion

    #region NiTkNettoPreis

    public NeToMemberStatus EKNettoPreis { get; set; }

    #endregion

    #region Konstruktoren

    public NcTkLieferant()
      {
      }

    #endregion

    #region Methoden


    /// <summary>
    /// Returns a fresh NcTkLieferant typed as NiTk; the five statuses of this instance, the two
    /// price statuses included, are not copied.
    /// </summary>
    public override NiTk New()
      {
      return new NcTkLieferant();
      }

    #endregion
    }
  }
