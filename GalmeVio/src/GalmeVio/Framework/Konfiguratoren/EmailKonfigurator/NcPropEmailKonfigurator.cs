/*
 * Holds the email configurator's sender account, subject, message text and attachment list for the
 * Vorgang given to the constructor. Each getter calls the base class EigenschaftLaden with a
 * fallback value and a lambda naming the property, and each setter passes the new value to
 * EigenschaftGeandert under the same lambda. NcEmailKonfigurator builds a fresh instance for every
 * load and save, and its mail sending reads Nachricht from the instance that its load created.
 */
using System.Collections.Generic;

using GalmeVio.Common.Framework.Konfiguratoren;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Attribute;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Framework.Konfiguratoren.EmailKonfigurator
{
    /// <summary>
    /// Eigenschaften des Email Konfigurator.
    /// </summary>
    public class NcPropEmailKonfigurator : NcEinstellungen
    {
        #region Eigenschaften

        /// <summary>
        /// Gibt das Email-Konto des Absenders zurück.
        /// </summary>
        /// <returns>Namen des Email-Kontos.</returns>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public string AbsenderKonto
        {
            get { return this.EigenschaftLaden(string.Empty, () => AbsenderKonto); }
            set { this.EigenschaftGeandert(() => AbsenderKonto, value); }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public string Betreff
        {
            get { return this.EigenschaftLaden(string.Empty, () => Betreff); }
            set { this.EigenschaftGeandert(() => Betreff, value); }
        }

        /// <summary>
        /// Nachricht holds the string that NcEmailKonfigurator produces with
        /// ErstelleTextKetteSerialisiert and reads back through LadeTextKette or
        /// NcTextKette.DeSerialisierung.
        /// </summary>
        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public string Nachricht
        {
            get { return this.EigenschaftLaden(string.Empty, () => Nachricht); }
            set { this.EigenschaftGeandert(() => Nachricht, value); }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.QuellUndZielAbhaengig)]
        public List<string> Anhaenge
        {
            // The fallback is a freshly built empty list on each read, not one shared instance.
            get { return this.EigenschaftLaden(new List<string>(), () => Anhaenge); }
            set { this.EigenschaftGeandert(() => Anhaenge, value); }
        }

        #endregion
       

        #region Konstruktoren
        /// <summary>
        /// Konstruktor für diese Klasse.
        /// </summary>
        /// <param name="pVorgang">Benötigt einen Vorgang damit dieser gesetzt wird verwendet körnen.</param>
        public NcPropEmailKonfigurator(NiVorgang pVorgang) : base(pVorgang) { }
        #endregion
    }
}
