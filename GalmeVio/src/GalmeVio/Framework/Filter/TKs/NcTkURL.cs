/*
 * Carries a NeToMemberStatus for Name and URL, as an NcTk implementing NiTkURL.
 */
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;

using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Exceptions;

namespace GalmeVio.Framework.Filter.TKs
  {
  public class NcTkURL : NcTk, NiTkURL
    {
    #region NiTkName

    public NeToMemberStatus Name { get; set; }

    #endregion

    #region NiTkURL

    public NeToMemberStatus URL { get; set; }

    #endregion

    #region Konstruktoren

    public NcTkURL()
      {
      }

    #endregion

    #region Methoden


    /// <summary>
    /// Returns a new NcTkURL through the NiTk return type; the Name and URL statuses of this
    /// instance stay behind.
    /// </summary>
    public override NiTk New()
      {
      return new NcTkURL();
      }

    #endregion
    }
  }
