/*
 * Carries a NeToMemberStatus for Name, Email and NewsletterAbonniert, as an NcTk implementing
 * NiTkNewsletter.
 */
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;

using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Exceptions;

namespace GalmeVio.Framework.Filter.TKs
  {
  public class NcTkNewsletter : NcTk, NiTkNewsletter
    {
    #region NiTkName

    public NeToMemberStatus Name { get; set; }

    #endregion

    #region NiTkEmail

    public NeToMemberStatus Email { get; set; }

    #endregion

    #region NiTkNewsletterAbo

    public NeToMemberStatus NewsletterAbonniert { get; set; }

    #endregion

    #region Konstruktoren

    public NcTkNewsletter()
      {      
      }

    #endregion

    #region Methoden


    /// <summary>
    /// Returns a new NcTkNewsletter through the NiTk return type; none of the three statuses of
    /// this instance are copied.
    /// </summary>
    public override NiTk New()
      {
      return new NcTkNewsletter();
      }

    #endregion
    }
  }
