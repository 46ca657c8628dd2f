/*
 * Holds the list of logging reports and mirrors it into the application settings. Each report is
 * stored in its own NcPropLoggingKonfigurator entry keyed by its name, and the names are stored
 * together as one NcPropLoggingBerichteKonfigurator list; loading reads the names first and then
 * each report. The create, change and delete handlers update the list, rewrite the name list and
 * raise LoggingBerichtGeandertEvent, in that order.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using GalmeVio.Framework.Diagnose;
using GalmeVio.Framework.Diagnose.Logging;
using GalmeVio.Framework.Uebersetzungen;
using System.Net.Mail;
using System.Linq.Expressions;
using GalmeVio.Framework.General;

using GalmeVio.Framework.General.Exceptions;

namespace GalmeVio.Framework.Konfiguratoren.LoggingKonfigurator
{
    internal class NcLogginglKonfiguratorModel 
    {
        #region Konstruktoren

        public NcLogginglKonfiguratorModel() 
        {
            // Loading runs inside the constructor, so the event raised at its end has no
            // subscribers yet.
            LoggingBerichteListeAusAppSeetingsLaden();
        }

        #endregion Konstruktoren

        #region Delegates und Events

        internal event NdLoggingBerichtGeandert LoggingBerichtGeandertEvent;
        internal delegate void NdLoggingBerichtGeandert();
        #endregion Delegates und Events

        #region Öffentliche Eigenschaften

        internal List<NiLoggingBericht> LoggingBerichte { get { return mLoggingBerichte; } }

        #endregion Öffentliche Eigenschaften

        #region EventHandler

        internal void LoggingBerichtLoeschenEventHandler(NiLoggingBericht pLoggingBericht)
        {
            LoggingBerichtLoeschen(pLoggingBericht);
            LoggingBerichteListeInAppSeetingsSpeichern();
            if (LoggingBerichtGeandertEvent != null) { LoggingBerichtGeandertEvent(); }
        }

        internal void LoggingBerichtAendernEventHandler(NiLoggingBericht pLoggingBericht)
        {
            // A change is a delete by name followed by a create, so the stored instance is
            // deregistered and replaced by the passed one; the passed name must already be in the
            // list.
            LoggingBerichtLoeschen(pLoggingBericht);
            LoggingBerichtAnlegen(pLoggingBericht);
            LoggingBerichteListeInAppSeetingsSpeichern();
            if (LoggingBerichtGeandertEvent != null) { LoggingBerichtGeandertEvent(); }
        }

        internal void NeuesEmailKontoAnlegenEventHandler(NiLoggingBericht pLoggingBericht)
        {

            // A duplicate name throws from LoggingBerichtAnlegen before the name list is saved or
            // the event is raised.
            LoggingBerichtAnlegen(pLoggingBericht);
            LoggingBerichteListeInAppSeetingsSpeichern();
            if (LoggingBerichtGeandertEvent != null) { LoggingBerichtGeandertEvent(); }
        }

        #endregion EventHandler

        #region Private Felder

        /// <summary>
        /// All handlers share this list, and LoggingBerichte exposes it directly; the order of adds
        /// is the order in which the names are saved.
        /// </summary>
        private List<NiLoggingBericht> mLoggingBerichte = new List<NiLoggingBericht>();

        #endregion Private Felder

        #region Private Methoden

        internal void LoggingBerichtLoeschen(NiLoggingBericht pLoggingBericht)
        {
            // Matching is by Name only, so the passed object may be a different instance from the
            // stored one; a report with that name must be present, because the found entry is used
            // directly.
            NiLoggingBericht Bericht = null;
            foreach (NiLoggingBericht item in mLoggingBerichte)
            {
                if (item.Name == pLoggingBericht.Name)
                {
                    Bericht = item;
                    break;
                }
            }
            Bericht.LoggingBerichtDeregistrieren();
            mLoggingBerichte.Remove(Bericht);
        }

        internal void LoggingBerichtAnlegen(NiLoggingBericht pLoggingBericht)
        {
            foreach (NiLoggingBericht Bericht in mLoggingBerichte)
            {
                if (Bericht.Name == pLoggingBericht.Name)
                {
                    // An existing name is rejected with a NexException built from the text ID_289,
                    // and nothing is saved or added.
                    throw new NexException(String.Format(Texte.ID_289, pLoggingBericht.Name));
                }
            }
            // Settings are written before the add, so if writing throws, the list stays unchanged.
            LoggingBerichtInAppSeetingsSpeichern(pLoggingBericht);
            mLoggingBerichte.Add(pLoggingBericht);
        }

        /// <summary>
        /// Speichert den übergebenen LoggingBericht in den Einstellungen
        /// </summary>
        private void LoggingBerichtInAppSeetingsSpeichern(NiLoggingBericht pLoggingBericht)
        {
            NcPropLoggingKonfigurator NcPropLoggingKonfigurator = new NcPropLoggingKonfigurator(pLoggingBericht.Name);
            NcPropLoggingKonfigurator.EmpfaengerEmailAdresse = pLoggingBericht.EmpfaengerEmailAdresse;
            NcPropLoggingKonfigurator.AbsenderEmailKonto = pLoggingBericht.AbsenderEmailKonto;

            List<String> AktiveLogLevel = new List<string>();
            // Levels are stored as their integer values in text form: a level whose value is 2
            // becomes "2", which Enum.Parse turns back into that level on loading.
            foreach (NeLoggingLevel Level in pLoggingBericht.AktiveLogLevel) { AktiveLogLevel.Add(Convert.ToInt32(Level).ToString()); }

            NcPropLoggingKonfigurator.AktiveLogLevel = AktiveLogLevel;

        }

        private void LoggingBerichteListeInAppSeetingsSpeichern()
        {
            List<String> Berichte = new List<string>();
            // Only the names go into this list; each report's details live in the per-name entry
            // written by LoggingBerichtInAppSeetingsSpeichern.
            foreach (NiLoggingBericht Bericht in mLoggingBerichte) { Berichte.Add(Bericht.Name); }

            NcPropLoggingBerichteKonfigurator NcPropLoggingBerichteKonfigurator = new NcPropLoggingBerichteKonfigurator();
            NcPropLoggingBerichteKonfigurator.LoggingBerichte = Berichte;
        }

        /// <summary>
        /// Lädt die LoggingBerichte aus den Einstellungen
        /// </summary>
        private void LoggingBerichteListeAusAppSeetingsLaden()
        {
            // A missing setting raises NexAppSettingNichtGefunden, which ends loading quietly;
            // reports added before it stay in the list, and the change event is skipped.
            try
            {
                NcPropLoggingBerichteKonfigurator NcPropLoggingBerichteKonfigurator = new NcPropLoggingBerichteKonfigurator();
                List<String> Berichte = NcPropLoggingBerichteKonfigurator.LoggingBerichte;

                foreach (String Bericht in Berichte)
                {
                    {
                        LoggingBerichtAusAppSettingsLaden(Bericht);
                    }
                }
                if (LoggingBerichtGeandertEvent != null) { LoggingBerichtGeandertEvent(); }
            }
            catch (NexAppSettingNichtGefunden) { }
        }

        private void LoggingBerichtAusAppSettingsLaden(string pLoggingBericht)
        {
            NcPropLoggingKonfigurator NcPropLoggingKonfigurator = new NcPropLoggingKonfigurator(pLoggingBericht);
            NiLoggingBericht Bericht = new NcLoggingBericht();
            Bericht.EmpfaengerEmailAdresse = NcPropLoggingKonfigurator.EmpfaengerEmailAdresse;
            Bericht.AbsenderEmailKonto = NcPropLoggingKonfigurator.AbsenderEmailKonto;
            List<String> AktiveLogLevel = NcPropLoggingKonfigurator.AktiveLogLevel;

            // A stored string that Enum.Parse cannot read throws out of loading, because only the
            // missing-setting exception is caught.
            foreach (String LogLevel in AktiveLogLevel) { Bericht.AktiveLogLevel.Add((NeLoggingLevel)Enum.Parse(typeof(NeLoggingLevel), LogLevel)); }

            Bericht.Name = pLoggingBericht;
            mLoggingBerichte.Add(Bericht);
        }
        #endregion Private Methoden

    }
}
