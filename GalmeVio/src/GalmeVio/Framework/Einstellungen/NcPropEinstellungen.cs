/*
 * Exposes each program option as a typed property over the base class NcEinstellungen, bound to
 * the general process from NcEnvironment. Every getter calls EigenschaftLaden with a literal value
 * and a lambda naming the property itself. Every setter passes that same lambda and the new value
 * to EigenschaftGeandert, so reads and writes of one option meet under the same property name. All
 * options carry the Allgemein setting type.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq.Expressions;

using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Attribute;

#endregion

namespace GalmeVio.Framework.Einstellungen
{
    public class NcPropEinstellungen : NcEinstellungen
    {
        #region Konstruktoren

        /// <summary>
        /// Every instance is tied to AllgemeinerVorgang, including the fresh ones the general
        /// settings page creates.
        /// </summary>
        public NcPropEinstellungen()
            : base(NcEnvironment.Vorgaenge.AllgemeinerVorgang)
        {
        }

        #endregion

        #region Eigenschaften

        #region Allgemeines

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Allgemein)]
        public NeProgrammMinimierungsArten MinimierungsArt
        {
            // Taskbar is the literal handed to EigenschaftLaden here; the enum type must match the
            // one the general page's combo box is set to and casts back to.
            get { return (this.EigenschaftLaden(NeProgrammMinimierungsArten.Taskbar, () => MinimierungsArt)); }
            set { this.EigenschaftGeandert(() => MinimierungsArt, value); }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Allgemein)]
        public bool MinimiertStarten
        {
            get { return this.EigenschaftLaden(false, () => MinimiertStarten); }
            set { this.EigenschaftGeandert(() => MinimiertStarten, value); }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Allgemein)]
        public Int32 VerbindungsTimeOut
        {
            get { return this.EigenschaftLaden(60, () => VerbindungsTimeOut); }
            set { this.EigenschaftGeandert(() => VerbindungsTimeOut, value); }
        }

        #endregion

        #region Waehrungseinstellungen

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Allgemein)]
        public Boolean WaehrungskurseTagesaktuellBestimmen
        {
            get { return this.EigenschaftLaden(true, () => WaehrungskurseTagesaktuellBestimmen); }
            set { this.EigenschaftGeandert(() => WaehrungskurseTagesaktuellBestimmen, value); }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Allgemein)]
        public Dictionary<String, String> WaehrungskurseZuordnung
        {
            // A new empty dictionary is allocated on every read, since the argument is evaluated
            // before EigenschaftLaden runs, whether or not it is used.
            get { return this.EigenschaftLaden(new Dictionary<String, String>(), () => WaehrungskurseZuordnung); }
            set { this.EigenschaftGeandert(() => WaehrungskurseZuordnung, value); }
        }
        #endregion

        #region Tabseinstellungen

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Allgemein)]
        public NePlatzierungReiter PlatzierungReiter
        {
            get { return (this.EigenschaftLaden(NePlatzierungReiter.Oben, () => PlatzierungReiter)); }
            set { this.EigenschaftGeandert(() => PlatzierungReiter, value); }
        }

        #endregion

        #region Transferhistorie

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Allgemein)]
        public Boolean TransferHistorieAutomatischBereinigen
        {
            get { return this.EigenschaftLaden(false, () => TransferHistorieAutomatischBereinigen); }
            set { this.EigenschaftGeandert(() => TransferHistorieAutomatischBereinigen, value); }
        }

        [NaEinstellung(NaEinstellung.NeEinstellungsTyp.Allgemein)]
        public Int32 TransferHistorieBereinigungsintervallInTagen
        {
            // Passes 90 as the literal day count; it pairs with
            // TransferHistorieAutomatischBereinigen, whose literal is false.
            get { return this.EigenschaftLaden(90, () => TransferHistorieBereinigungsintervallInTagen); }
            set { this.EigenschaftGeandert(() => TransferHistorieBereinigungsintervallInTagen, value); }
        }


        #endregion

        #endregion
    }
}
