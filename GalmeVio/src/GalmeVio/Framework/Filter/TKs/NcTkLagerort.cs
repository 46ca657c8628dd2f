/*
 * Carries a NeToMemberStatus for Name and Bezeichnung, as an NcTk implementing NiTkLagerort.
 */
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;

using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Exceptions;

namespace GalmeVio.Framework.Filter.TKs
  {
  public class NcTkLagerort : NcTk, NiTkLagerort
    {
    #region NiTkName

    public NeToMemberStatus Name { get; set; }

    #endregion

    #region NiTkBezeichnung

    public NeToMemberStatus Bezeichnung { get; set; }

    #endregion

    #region Konstruktoren

    public NcTkLagerort()
      {
      }

    #endregion

    #region Methoden


    /// <summary>
    /// Returns a new NcTkLagerort through the NiTk return type without copying the two statuses of
    /// this instance.
    /// </summary>
    public override NiTk New()
      {
      return new NcTkLagerort();
      }

    #endregion
    }
  }
