/*
 * Carries a NeToMemberStatus for Name, Bezeichnung and DauerInTagen, as an NcTk implementing
 * NiTkLieferzeit.
 */
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;

using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Exceptions;

namespace GalmeVio.Framework.Filter.TKs
  {
  public class NcTkLieferzeit : NcTk, NiTkLieferzeit
    {
    #region NiTkName

    public NeToMemberStatus Name { get; set; }

    #endregion

    #region NiTkBezeichnung

    public NeToMemberStatus Bezeichnung { get; set; }

    #endregion

    #region NiTkLieferzeitChengable

    public NeToMemberStatus DauerInTagen { get; set; }

    #endregion

    #region Konstruktoren

    public NcTkLieferzeit()
      {
      }

    #endregion

    #region Methoden

    /// <summary>
    /// Returns a new NcTkLieferzeit through the NiTk return type, leaving all three statuses of
    /// this instance behind.
    /// </summary>
    public override NiTk New()
      {
      return new NcTkLieferzeit();
      }

    #endregion
    }
  }
