/*
 * Settings record for one e-mail account, addressed by the instance name given to the constructor
 * under the general Vorgang. Each property reads through EigenschaftLaden with an empty string as
 * its default and writes through EigenschaftGeandert, and the lambda passed to both names the
 * property being read or written.
 */
using System;
using GalmeVio.Framework.General.Attribute;
using GalmeVio.Framework.General;

namespace GalmeVio.Framework.Konfiguratoren.EmailKontenKonfigurator
{
    public class NcPropEmailKontenKonfigurator : NcEinstellungen
    {
        #region Konstruktoren

        /// <summary>
        /// pInstanz selects which account's entries these properties read and write.
        /// </summary>
        public NcPropEmailKontenKonfigurator(String pInstanz) : base( NcEnvironment.Vorgaenge.AllgemeinerVorgang, pInstanz){ }
       
        #endregion Konstruktoren

        #region Öffentliche Eigenschaften

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Allgemein)]
        public string SMTPServer
        {
            set { this.EigenschaftGeandert(() => SMTPServer, value); }
            get { return this.EigenschaftLaden<string>(String.Empty, () => SMTPServer); }

        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Allgemein)]
        public string Benutzername
        {
            set { this.EigenschaftGeandert(() => Benutzername, value); }
            get { return this.EigenschaftLaden<string>(String.Empty, () => Benutzername); }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Allgemein)]
        public string Passwort
        {
            set { this.EigenschaftGeandert(() => Passwort, value); }
            get { return this.EigenschaftLaden<string>(String.Empty, () => Passwort); }
        }


        #endregion Öffentliche Eigenschaften

        #region Öffentliche Methoden

        #endregion Öffentliche Methoden
    }
}
