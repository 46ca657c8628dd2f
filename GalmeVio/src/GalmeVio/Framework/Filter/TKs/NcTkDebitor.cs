/*
 * Carries one NeToMemberStatus, for DebitorenNr, as an NcTk implementing NiTkDebitor.
 */
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;

using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Exceptions;

namespace GalmeVio.Framework.Filter.TKs
  {
  public class NcTkDebitor : NcTk, NiTkDebitor
    {
    #region NiTkDebitorenNr

    public NeToMemberStatus DebitorenNr { get; set; }

    #endregion

    #region Konstruktoren

    public NcTkDebitor()
      {
      }

    #endregion

    #region Methoden


    /// <summary>
    /// Returns a fresh NcTkDebitor; the DebitorenNr status of this instance is not carried over.
    /// </summary>
    public override NiTk New()
      {
      return new NcTkDebitor();
      }

    #endregion
    }
  }
