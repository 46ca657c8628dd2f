/*
 * Carries a NeToMemberStatus for each of Name, Bezeichnung and UebergeordnetesAttribut, as an NcTk
 * implementing NiTkArtikelAttribut.
 */
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;

using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Exceptions;

namespace GalmeVio.Framework.Filter.TKs
  {
  public class NcTkArtikelAttribut : NcTk, NiTkArtikelAttribut
    {
    #region NiTkArtikelAttributName

    public NeToMemberStatus Name { get; set; }

    #endregion

    #region NiTkArtikelAttributBezeichnung

    public NeToMemberStatus Bezeichnung { get; set; }

    #endregion

    #region NiTkArtikelAttributUebergeordnetesAttribut

    public NeToMemberStatus UebergeordnetesAttribut { get; set; }

    #endregion

    #region Konstruktoren

    public NcTkArtikelAttribut()
      {
      }

    #endregion

    #region Methoden


    /// <summary>
    /// Returns a fresh NcTkArtikelAttribut through the NiTk return type; none of the three statuses
    /// set on this instance are copied to it.
    /// </summary>
    public override NiTk New()
      {
      return new NcTkArtikelAttribut();
      }

    #endregion
    }
  }
