/*
 * Holds a newsletter subscription for filtering: an unlabelled Name, an email address, a
 * subscribed flag and a key object that the constructor creates.
 */
using GalmeVio.Common.TKs;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.Filter.TKs;
using GalmeVio.Framework.Filter.TOs;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Filter.Artikel {
    public class NcToNewsletter : NcTo, NiToNewsletter {
        #region Properties

        [NaFeldInformation(false)]
        public string Name { get; set; }

        [NaFeldInformation("Email", 0)]
        public string Email { get; set; }

        /// <summary>
        /// Email and NewsletterAbonniert both use number 0. As a bool, the flag starts as false, so
        /// a fresh object reads as not subscribed.
        /// </summary>
        [NaFeldInformation("abonniert", 0)]
        public bool NewsletterAbonniert { get; set; }

        public NiTkNewsletter Tk { get; set; }

        #endregion

        #region Konstruktor

        public NcToNewsletter() { Tk = new NcTkNewsletter(); }

        #endregion
    }
}
