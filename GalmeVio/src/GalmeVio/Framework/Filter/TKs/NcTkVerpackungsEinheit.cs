/*
 * Carries a NeToMemberStatus for Menge, Grundmenge and Einheit, as an NcTk implementing
 * NiTkVerpackungsEinheit.
 */
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;

using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Exceptions;

namespace GalmeVio.Framework.Filter.TKs
  {
  public class NcTkVerpackungsEinheit : NcTk, NiTkVerpackungsEinheit
    {
    #region NiTkVekMenge

    public NeToMemberStatus Menge { get; set; }

    #endregion

    #region NiTkVekGrundmenge

    public NeToMemberStatus Grundmenge { get; set; }

    #endregion

    #region NiTkVekEinheit

    public NeToMemberStatus Einheit { get; set; }

    #endregion

    #region Konstruktoren

    public NcTkVerpackungsEinheit()
      {
      }

    #endregion

    #region Methoden


    /// <summary>
    /// Returns a fresh NcTkVerpackungsEinheit through the NiTk return type, without the three
    /// statuses set on this instance.
    /// </summary>
    public override NiTk New()
      {
      return new NcTkVerpackungsEinheit();
      }

    #endregion
    }
  }
