/*
 * Shows a logger's entries as rows of an icon list, and lets the user hide rows by level or clear
 * the list. The constructor first defines the list's named elements. It then reads the Service
 * right and wires the four filter check boxes and the clear button to one shared handler.
 * LoggerSetzen subscribes to a logger and replays the entries it already holds. Each entry becomes
 * a row that is added on the UI thread, after which ListeAktuallisieren sets every row's
 * visibility from the check boxes. A checked box hides its level, and Debug entries are only added
 * when the Service right is aktiv.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.Diagnose.Logging;
using GalmeVio.Framework.GUI.Steuerelemente.IconListe;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.Properties;
using System.Windows.Forms;

namespace GalmeVio.Framework.GUI.Steuerelemente.LoggingListe
{
    public partial class NcLoggingListe_Alt : NcUserControl
    {
        /// <summary>
        /// Result of the Service rights check made in Initialisieren, and disabled until then. Only
        /// the value aktiv lets Debug entries into the list and leaves the Debug box unchecked at
        /// start.
        /// </summary>
        private NeRechteStatus mServiceMode = NeRechteStatus.disabled;

        public NcLoggingListe_Alt()
        {
            InitializeComponent();

            Dock = DockStyle.Fill;
            // Runs before Initialisieren and before any logger can be set, so the elements Icon,
            // Level, Datum, Vorgang and Text, which the handler and ListeAktuallisieren look up by
            // name, are defined by then.
            ListeInitialisieren();
            Initialisieren();
        }
        #region Events

        /// <summary>
        /// Builds one list row from a log entry and adds it on the UI thread. The key is the
        /// timestamp in ticks plus a unique suffix, so two entries with the same timestamp still
        /// produce different keys for the Add call.
        /// </summary>
        private void Logger_NeuerLoggingEintragEvent(NiLoggingEintrag pLoggingEintrag)
        {
            NcListenEintrag tmpEintrag = icLoggingListe.NeuerListenEintrag(pLoggingEintrag.TimeStamp.Ticks.ToString() + "_" + Guid.NewGuid().ToString("N"));

            switch (pLoggingEintrag.Level)
            {
                case NeLoggingLevel.Debug:
                    tmpEintrag.Elemente["Icon"].Value = Resources.Log_Debug_16x16;
                    // For Debug the row is built and then discarded unless the Service right is
                    // aktiv. Returning here skips the Add, so such entries never reach the list,
                    // and unchecking the Debug box later cannot show them.
                    if (mServiceMode != NeRechteStatus.aktiv) return;
                    break;
                case NeLoggingLevel.Fehler:
                    tmpEintrag.Elemente["Icon"].Value = Resources.Log_Fehler_16x16;
                    break;
                case NeLoggingLevel.SchwerwiegenderFehler:
                    tmpEintrag.Elemente["Icon"].Value = Resources.Log_Fehler_16x16;
                    break;
                case NeLoggingLevel.Information:
                    tmpEintrag.Elemente["Icon"].Value = Resources.Log_Info_16x16;
                    break;
                case NeLoggingLevel.Warnung:
                    tmpEintrag.Elemente["Icon"].Value = Resources.Log_Warn_16x16;
                    break;
                // Levels not named above get the error icon. ListeAktuallisieren has no case for
                // them, so the filters never change their visibility.
                default:
                    tmpEintrag.Elemente["Icon"].Value = Resources.Log_Fehler_16x16;
                    break;
            }

            tmpEintrag.Elemente["Icon"].Ausrichtung = DataGridViewContentAlignment.MiddleLeft;
            tmpEintrag.Elemente["Datum"].Value = string.Format("{0}:  ", pLoggingEintrag.TimeStamp);
            // The level is stored in the hidden Level element, and ListeAktuallisieren casts it
            // back to NeLoggingLevel to decide visibility.
            tmpEintrag.Elemente["Level"].Value = pLoggingEintrag.Level;
            // Vorgang is filled only when the exception is a NexException with a Vorgang;
            // otherwise that cell is left unset.
            if (pLoggingEintrag.ExceptionObjekt != null &&
                pLoggingEintrag.ExceptionObjekt is NexException &&
                (pLoggingEintrag.ExceptionObjekt as NexException).Vorgang != null)
                tmpEintrag.Elemente["Vorgang"].Value = (pLoggingEintrag.ExceptionObjekt as NexException).Vorgang.Bezeichnung;
            tmpEintrag.Elemente["Text"].Value = pLoggingEintrag.Nachricht;

            // If the event arrives on another thread, Invoke runs the Add and the refresh on the
            // list's UI thread and waits for them. The row itself is still built on the calling
            // thread.
            if (icLoggingListe.InvokeRequired)
                icLoggingListe.Invoke((EventHandler)delegate
                {
                    icLoggingListe.Eintraege.Add(tmpEintrag.Name, tmpEintrag);
                    // Refreshing after each Add applies the current filters to the new row. The
                    // refresh walks every row, so its cost grows with the list length.
                    ListeAktuallisieren();
                });
            else
            {
                icLoggingListe.Eintraege.Add(tmpEintrag.Name, tmpEintrag);

                ListeAktuallisieren();
            }
        }

        /// <summary>
        /// Shared handler for the four filter boxes and the clear button. A checked box means its
        /// level is hidden and shows the inaktiv icon, while an unchecked box shows the normal
        /// icon. Every path ends with a visibility refresh. The event arguments are not read, which
        /// lets Initialisieren call it with null.
        /// </summary>
        private void ZustandCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (sender == cbxInformationen)
            {
                if (cbxInformationen.Checked)
                    cbxInformationen.Image = Resources.Log_Info_inaktiv_16x16;
                else
                    cbxInformationen.Image = Resources.Log_Info_16x16;
            }
            else if (sender == cbxWarnungen)
            {
                if (cbxWarnungen.Checked)
                    cbxWarnungen.Image = Resources.Log_Warn_inaktiv_16x16;
                else
                    cbxWarnungen.Image = Resources.Log_Warn_16x16;
            }
            else if (sender == cbxFehler)
            {
                if (cbxFehler.Checked)
                    cbxFehler.Image = Resources.Log_Fehler_inaktiv_16x16;
                else
                    cbxFehler.Image = Resources.Log_Fehler_16x16;
            }
            else if (sender == cbxDebug)
            {
                if (cbxDebug.Checked)
                    cbxDebug.Image = Resources.Log_Debug_inaktiv_16x16;
                else
                    cbxDebug.Image = Resources.Log_Debug_16x16;
            }
            else if (sender == btnEintraegeLoeschen)
            {
                // Removes all rows. Entries the logger already holds come back only if
                // LoggerSetzen is called again.
                icLoggingListe.Eintraege.Clear();
            }

            ListeAktuallisieren();
        }
        #endregion

        #region Methods

        private void Initialisieren()
        {
            // The result decides whether Debug entries are accepted at all and whether the Debug
            // box starts checked.
            mServiceMode = NcEnvironment.Rechteverwaltung.PruefeRecht("Service", ToString());

            // Set before the handlers are attached, so this change does not fire
            // ZustandCheckBox_CheckedChanged. The direct calls below then give each box the icon
            // that matches its state.
            if (mServiceMode != NeRechteStatus.aktiv)
                cbxDebug.Checked = true;

            cbxInformationen.CheckedChanged += ZustandCheckBox_CheckedChanged;
            cbxWarnungen.CheckedChanged += ZustandCheckBox_CheckedChanged;
            cbxFehler.CheckedChanged += ZustandCheckBox_CheckedChanged;
            cbxDebug.CheckedChanged += ZustandCheckBox_CheckedChanged;
            btnEintraegeLoeschen.Click += ZustandCheckBox_CheckedChanged;
            cbxFehler.TextImageRelation = TextImageRelation.Overlay;
            cbxInformationen.TextImageRelation = TextImageRelation.Overlay;
            cbxWarnungen.TextImageRelation = TextImageRelation.Overlay;
            cbxDebug.TextImageRelation = TextImageRelation.Overlay;
            // Example: without Service rights cbxDebug is checked at this point, so this sequence
            // gives it the inaktiv Debug icon.
            ZustandCheckBox_CheckedChanged(cbxInformationen, null);
            ZustandCheckBox_CheckedChanged(cbxWarnungen, null);
            ZustandCheckBox_CheckedChanged(cbxFehler, null);
            ZustandCheckBox_CheckedChanged(cbxDebug, null);
            btnEintraegeLoeschen.Image = Resources.Log_loesch_16x16;
            btnEintraegeLoeschen.TextImageRelation = TextImageRelation.Overlay;
        }

        /// <summary>
        /// Null is ignored. Otherwise new entries arrive through the event, and those already held
        /// are replayed from a ToList copy. Each call adds a further subscription and replays the
        /// held entries again.
        /// </summary>
        public void LoggerSetzen(GalmeVio.Framework.Diagnose.Logging.NiLogger pLogger)
        {
            if (pLogger == null)
                return;

            pLogger.NeuerLoggingEintragEvent += Logger_NeuerLoggingEintragEvent;

            foreach (NiLoggingEintrag item in pLogger.LoggingEintraege.ToList()) Logger_NeuerLoggingEintragEvent(item);
        }

        private void ListeInitialisieren()
        {
            // Keeps rows on one line, overriding the wrap mode set in the designer's default cell
            // style.
            icLoggingListe.DefaultCellStyle.WrapMode = DataGridViewTriState.False;

            NcListenEintragElement tmpElement = new NcListenEintragElement("Icon");
            tmpElement.Typ = NeElementTypen.Bild;
            tmpElement.AutoSize = true;
            icLoggingListe.Elemente.Add(tmpElement);

            tmpElement = new NcListenEintragElement("Level");
            tmpElement.Typ = NeElementTypen.Text;
            tmpElement.AutoSize = true;
            // Hidden, but it still carries the level value that the filters read.
            tmpElement.Visible = false;
            icLoggingListe.Elemente.Add(tmpElement);

            tmpElement = new NcListenEintragElement("Datum");
            tmpElement.AutoSize = true;
            tmpElement.Sortierung = NeSortierung.Aufsteigend;
            tmpElement.Typ = NeElementTypen.Text;
            icLoggingListe.Elemente.Add(tmpElement);

            tmpElement = new NcListenEintragElement("Vorgang");
            tmpElement.AutoSize = true;
            tmpElement.Typ = NeElementTypen.Text;
            icLoggingListe.Elemente.Add(tmpElement);

            tmpElement = new NcListenEintragElement("Text");
            tmpElement.AutoSize = false;
            tmpElement.Typ = NeElementTypen.Text;
            icLoggingListe.Elemente.Add(tmpElement);
        }

        private void ListeAktuallisieren()
        {
            // Loops over a dictionary copy of the entries, so the enumeration runs on a snapshot
            // rather than on Eintraege itself.
            var tmpChanges = icLoggingListe.Eintraege.ToDictionary(x => x.Key, x => x.Value);

            foreach (KeyValuePair<string, NcListenEintrag> item in tmpChanges)
            {
                // The cast relies on Level holding a NeLoggingLevel, as the event handler stores
                // it. Fehler and SchwerwiegenderFehler share cbxFehler, and a level without a case
                // keeps its current visibility.
                switch ((NeLoggingLevel)item.Value.Elemente["Level"].Value)
                {
                    case NeLoggingLevel.Information:
                        item.Value.Visible = !cbxInformationen.Checked;
                        break;
                    case NeLoggingLevel.Warnung:
                        item.Value.Visible = !cbxWarnungen.Checked;
                        break;
                    case NeLoggingLevel.Fehler:
                        item.Value.Visible = !cbxFehler.Checked;
                        break;
                    case NeLoggingLevel.SchwerwiegenderFehler:
                        item.Value.Visible = !cbxFehler.Checked;
                        break;
                    case NeLoggingLevel.Debug:
                        item.Value.Visible = !cbxDebug.Checked;
                        break;
                }
            }
        }

        #endregion
    }
}
