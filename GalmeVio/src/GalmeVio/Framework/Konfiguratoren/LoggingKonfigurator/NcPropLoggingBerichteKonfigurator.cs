/*
 * Settings entry that holds the names of all saved logging reports as one list under the general
 * Vorgang, with no instance name; its getter passes a new empty list to EigenschaftLaden as the
 * default value.
 */
using System;
using System.Collections.Generic;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Framework.Konfiguratoren.LoggingKonfigurator
{
    public class NcPropLoggingBerichteKonfigurator : NcEinstellungen
    {
        #region Konstruktoren

        public NcPropLoggingBerichteKonfigurator() : base( NcEnvironment.Vorgaenge.AllgemeinerVorgang) {}

        #endregion Konstruktoren

        #region Öffentliche Eigenschaften

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Allgemein)]
        public List<String> LoggingBerichte
        {
            set { this.EigenschaftGeandert(() => LoggingBerichte, value); }
            get { return this.EigenschaftLaden(new List<String>(), () => LoggingBerichte); }

        }

        #endregion Öffentliche Eigenschaften
    }
}
