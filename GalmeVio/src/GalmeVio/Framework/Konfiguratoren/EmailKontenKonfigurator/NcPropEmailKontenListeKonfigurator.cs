/*
 * Keeps the list of email account names as one setting of type Allgemein. It is bound to the
 * environment's general Vorgang instead of one passed in by the caller, so the constructor takes
 * no argument.
 */
using System.Collections.Generic;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Framework.Konfiguratoren.EmailKontenKonfigurator
{
    public class NcPropEmailKontenListeKonfigurator : NcEinstellungen
    {
        #region Eigenschaften

        /// <summary>
        /// Gibt die Liste der Email-Konten zurück.
        /// </summary>
        /// <returns>Liste der Email-Konten.</returns>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Allgemein)]
        public List<string> EmailKonten
        {
            get
            {
                // The fallback is a new empty list built on each read.
                return this.EigenschaftLaden(new List<string>(), () => EmailKonten);
            }
            set
            {
                this.EigenschaftGeandert(() => EmailKonten, value);
            }
        }

        #endregion


        #region Konstruktoren

        public NcPropEmailKontenListeKonfigurator() : base(NcEnvironment.Vorgaenge.AllgemeinerVorgang) { }
        #endregion
    }
}
