/*
 * Shows log entries from a logger in a user control, either as a flat list view with the newest
 * entry on top or as a tree driven by a tree model. LoggerSetzen subscribes to a logger's entry
 * and group events and replays the logger's existing entries through the same entry handler. That
 * handler filters each entry, builds a list item, stores it in a master list and inserts it into
 * the list view when its level is not hidden. The level check boxes, the two view buttons and the
 * delete button share one handler that switches icons, passes the level filter to the tree model
 * and rebuilds the list view from the master list. The master list is shared with the threads that
 * raise logger events under mListenLock, and the entry handler and the rebuild move their list
 * view work onto the UI thread with Invoke when needed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.General;
using GalmeVio.Framework.Properties;
using GalmeVio.Framework.Diagnose.Logging;
using GalmeVio.Framework.General.Exceptions;
using System.Collections.Generic;
using GalmeVio.Framework.GUI.Steuerelemente.LogTree;
using GalmeVio.Framework.GUI.Steuerelemente.LogTree.NodeControls;
using GalmeVio.Framework.General.Vorgaenge;
using System.Threading;
using System.Drawing;

namespace GalmeVio.Framework.GUI.Steuerelemente.LoggingListe
{
    public partial class NcLoggingListe : NcUserControl
    {
        ///////////////////////////////////////////////////////////////////////////////
        // Private Properties
        private NeRechteStatus mServiceMode = NeRechteStatus.disabled;
        /// <summary>
        /// Receives non-debug entries and group status; it is replaced by a fresh instance when the
        /// entries are deleted, so always read the field rather than caching it.
        /// </summary>
        private NcLogTreeModel mTreeModel;
        /// <summary>
        /// Master list of every accepted entry, hidden or not; ListeAktuallisieren rebuilds the
        /// list view from it after filter changes. Guarded by mListenLock because logger events may
        /// add to it from other threads.
        /// </summary>
        private List<NcListViewItem> mLoggingListViewItems = new List<NcListViewItem>();
        /// <summary>
        /// Serializes the column width calculation in ListView_SizeChanged.
        /// </summary>
        private Object mLock = new object();
        private Object mListenLock = new object();

        ///////////////////////////////////////////////////////////////////////////////
        // Public
        public NcLoggingListe()
            : base()
        {
            // Initialisieren must run after InitializeComponent because it configures the
            // designer-created controls.
            InitializeComponent();
            this.Dock = DockStyle.Fill;
            Initialisieren();
        }

        ///////////////////////////////////////////////////////////////////////////////
        // Event Handler

        /// <summary>
        /// Alle Einträge müssen in eine Liste gespeichert werden, da im Nachhinein nicht klar wird 
        /// wer der längste Eintrag bzw. Vorgang von allen ist. Leider spielt es beim Autoresize eine
        /// große Rolle welcher der längste ist. Denn sonst wird er entsprechend abgeschnitten.
        /// 
        /// Sämtliche einfügen müssen in diese Methode verlagert werden, sonst kann Resizeeffekt nicht
        /// berücksichtigt werden.
        /// </summary>
        /// <param name="pLoggingEintrag"></param>
        private void Logger_NeuerLoggingEintragEvent(NiLoggingEintrag pLoggingEintrag)
        {
            // Information entries flagged Automatisiert are dropped entirely: they reach neither
            // the tree model nor the master list, so no filter change can bring them back.
            if ((pLoggingEintrag.Level == NeLoggingLevel.Information && pLoggingEintrag.Automatisiert))
            {
                return;
            }

            NcListViewItem tmpListViewItem = new NcListViewItem();
            tmpListViewItem.LoggingEintrag = pLoggingEintrag;

            #region Erstellen des ListViewItem

            // The image keys chosen here must match the keys registered in the small image list in
            // Initialisieren, and lvLoggingListe_MouseUp compares them as strings to decide
            // whether to offer the ticket menu; both error levels and any unknown level use
            // "Fehler".
            switch (pLoggingEintrag.Level)
            {
                case NeLoggingLevel.Debug:
                    tmpListViewItem.ImageKey = "Debug";
                    // Debug entries are kept only when the service right was active in
                    // Initialisieren; otherwise they are discarded before being stored anywhere.
                    if (mServiceMode != NeRechteStatus.aktiv)
                    {
                        return;
                    }
                    break;
                case NeLoggingLevel.SchwerwiegenderFehler:
                    tmpListViewItem.ImageKey = "Fehler";
                    break;
                case NeLoggingLevel.Fehler:
                    tmpListViewItem.ImageKey = "Fehler";
                    break;
                case NeLoggingLevel.Information:
                    tmpListViewItem.ImageKey = "Info";
                    break;
                case NeLoggingLevel.Warnung:
                    tmpListViewItem.ImageKey = "Warn";
                    break;
                default:
                    tmpListViewItem.ImageKey = "Fehler";
                    break;
            }

            // Debug entries that pass the check above are kept for the list view but never handed
            // to the tree model.
            if (pLoggingEintrag.Level != NeLoggingLevel.Debug)
            {
                mTreeModel.LogEintragHinzufuegen(pLoggingEintrag);
            }

            ListViewItem.ListViewSubItem tmpSubItemDatum = new ListViewItem.ListViewSubItem();
            tmpSubItemDatum.Name = "Datum";
            tmpSubItemDatum.Text = pLoggingEintrag.TimeStamp.ToString();
            tmpListViewItem.SubItems.Add(tmpSubItemDatum);

            ListViewItem.ListViewSubItem tmpSubItemVorgang = new ListViewItem.ListViewSubItem();
            tmpSubItemVorgang.Name = "Vorgang";
            // The Vorgang column gets text only when the entry carries a NexException with a
            // Vorgang; the type test already excludes null.
            if (pLoggingEintrag.ExceptionObjekt != null && pLoggingEintrag.ExceptionObjekt is NexException)
            {
                if ((pLoggingEintrag.ExceptionObjekt as NexException).Vorgang != null)
                {
                    tmpSubItemVorgang.Text = (pLoggingEintrag.ExceptionObjekt as NexException).Vorgang.Bezeichnung;
                }
            }
            tmpListViewItem.SubItems.Add(tmpSubItemVorgang);

            ListViewItem.ListViewSubItem tmpSubItemNachricht = new ListViewItem.ListViewSubItem();
            tmpSubItemNachricht.Name = "Nachricht";
            tmpSubItemNachricht.Text = pLoggingEintrag.Nachricht;
            tmpListViewItem.SubItems.Add(tmpSubItemNachricht);

            // The item is stored before its visibility is checked, so hidden entries are kept and
            // appear once ListeAktuallisieren runs after the filter is released.
            lock (mListenLock)
                mLoggingListViewItems.Add(tmpListViewItem);
            #endregion

            Boolean tmpSichtbar = EintragSichtbar(tmpListViewItem);

            // Man überprüft ob tmpListViewItem das längste ist, sollten noch andere LogListViewItems existieren.
            // Ist Einer der String länger als das ListViewItem tmpListViewItem, so muß die ListView angepasst werden.
            bool tmpResizeNoetig = false;
            NcListViewItem tmpLaengstesSubItemListView;
            // Searches for any other stored item whose message is at least as long as the new
            // message, or whose Vorgang text is at least as long as the new Vorgang text. Columns
            // are auto-sized only when no such item exists. For the very first entry the list
            // holds only the new item, so the result is null and a resize follows; a stored
            // 40-character message against a new 25-character one matches, so no resize.
            lock (mListenLock)
            tmpLaengstesSubItemListView = mLoggingListViewItems.Where(l => l.SubItems["Nachricht"] != null && tmpSubItemNachricht.Text != null && l.SubItems["Nachricht"].Text != null && l.SubItems["Nachricht"].Text.Length >= tmpSubItemNachricht.Text.Length && l != tmpListViewItem
                                || l.SubItems["Vorgang"] != null && tmpSubItemVorgang.Text != null && l.SubItems["Vorgang"].Text != null && l.SubItems["Vorgang"].Text.Length >= tmpSubItemVorgang.Text.Length && l != tmpListViewItem).FirstOrDefault();
            // Null means no other item matched, so the column widths must follow the new content.
            if (tmpLaengstesSubItemListView == null)
            {
                tmpResizeNoetig = true;
            }

            // Einfügen
            if (tmpSichtbar)
            {
                // Logger events may arrive on other threads, and the list view may only be touched
                // on the thread that created it; Invoke runs the insert on the UI thread and
                // blocks the caller until it is done.
                if (lvLoggingListe.InvokeRequired)
                {
                    // Auf der UI-Thread springen um mit ListViewItem zu arbeiten
                    lvLoggingListe.Invoke(new EventHandler(delegate
                    {
                        // Inserting at index 0 keeps the newest entry on top, matching the
                        // descending sort in ListeAktuallisieren.
                        lvLoggingListe.Items.Insert(0, tmpListViewItem);
                        if (tmpResizeNoetig)
                        {
                            // Scrollable is switched off while the columns are sized to their
                            // content and the last column is stretched, then switched on again.
                            lvLoggingListe.Scrollable = false;
                            lvLoggingListe.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
                            // The list view must be passed as sender because the size handler
                            // casts sender to ListView and does nothing otherwise.
                            ListView_SizeChanged(lvLoggingListe, null);
                            lvLoggingListe.Scrollable = true;
                        }
                    }));
                }
                else
                {
                    lvLoggingListe.Items.Insert(0, tmpListViewItem);
                    if (tmpResizeNoetig)
                    {
                        lvLoggingListe.Scrollable = false;
                        lvLoggingListe.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
                        ListView_SizeChanged(lvLoggingListe, null);
                        lvLoggingListe.Scrollable = true;
                    }
                }
            }
        }

        /// <summary>
        /// One handler for the four level check boxes and the three buttons, told apart by sender
        /// and also called directly from Initialisieren with a null EventArgs. A checked box means
        /// its level is hidden: the icon switches to the inactive variant, and the same flag goes
        /// to the tree model filter and to EintragSichtbar.
        /// </summary>
        private void ZustandCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            #region Cbx - Informationen
            if (sender == cbxInformationen)
            {
                if (cbxInformationen.Checked)
                {
                    cbxInformationen.Image = Resources.Log_Info_inaktiv_16x16;
                }
                else
                {
                    cbxInformationen.Image = Resources.Log_Info_16x16;
                }

                // mTreeModel is still null when Initialisieren calls this handler, because the
                // model is created at the end of Initialisieren.
                if (mTreeModel != null)
                {
                    mTreeModel.FiltereLevel(NeLoggingLevel.Information, cbxInformationen.Checked);
                }
            }
            #endregion

            #region Cbx - Warnungen
            else if (sender == cbxWarnungen)
            {
                if (cbxWarnungen.Checked)
                {
                    cbxWarnungen.Image = Resources.Log_Warn_inaktiv_16x16;
                }
                else
                {
                    cbxWarnungen.Image = Resources.Log_Warn_16x16;
                }

                if (mTreeModel != null)
                {
                    mTreeModel.FiltereLevel(NeLoggingLevel.Warnung, cbxWarnungen.Checked);
                }
            }
            #endregion

            #region Cbx - Fehler
            else if (sender == cbxFehler)
            {
                if (cbxFehler.Checked)
                {
                    cbxFehler.Image = Resources.Log_Fehler_inaktiv_16x16;
                }
                else
                {
                    cbxFehler.Image = Resources.Log_Fehler_16x16;
                }

                if (mTreeModel != null)
                {
                    mTreeModel.FiltereLevel(NeLoggingLevel.Fehler, cbxFehler.Checked);
                }
            }
            #endregion

            #region Cbx - Debug
            else if (sender == cbxDebug)
            {
                if (cbxDebug.Checked)
                {
                    cbxDebug.Image = Resources.Log_Debug_inaktiv_16x16;
                }
                else
                {
                    cbxDebug.Image = Resources.Log_Debug_16x16;
                }

                if (mTreeModel != null)
                {
                    mTreeModel.FiltereLevel(NeLoggingLevel.Debug, cbxDebug.Checked);
                }
            }
            #endregion

            #region Darstellung chronologische Darstellung
            else if (sender == btnChronologisch)
            {
                // The view buttons only swap the visibility of the two controls; both keep being
                // fed, so switching shows the current data.
                lvLoggingListe.Visible = true;
                ltLogTreeControl.Visible = false;
            }
            #endregion

            #region Darstellung Baumstruktur
            else if (sender == btnBaumstruktur)
            {
                lvLoggingListe.Visible = false;
                ltLogTreeControl.Visible = true;
            }
            #endregion

            #region Löschen der Einträge
            else if (sender == btnEintraegeLoeschen)
            {
                // Deleting discards the master list and binds a fresh tree model to the tree
                // control; later group events reach the new model because
                // pLogger_NeuerLoggingVorgangEvent reads the field on each call.
                lock (mListenLock)
                    mLoggingListViewItems.Clear();
                mTreeModel = new NcLogTreeModel();
                ltLogTreeControl.Model = mTreeModel;
                ListeAktuallisieren();
            }
            #endregion

            // Runs for every sender, so the list view is rebuilt after each filter or view change;
            // after a delete it is rebuilt twice.
            ListeAktuallisieren();
        }

        /// <summary>
        /// Stretches the last column to fill the client area: width equals client width minus 3
        /// minus the widths of all other columns. With client width 800 and other columns of 20,
        /// 140 and 200, the last column becomes 800 - 3 - 360 = 437. Runs on every Resize and after
        /// each content auto-size.
        /// </summary>
        private void ListView_SizeChanged(object sender, EventArgs e)
        {
            lock (mLock)
            {
                ListView list = sender as ListView;

                if (list != null)
                {
                    float widthTemp = list.ClientRectangle.Width - 3;

                    for (int i = 0; i < list.Columns.Count - 1; ++i)
                    {
                        widthTemp = widthTemp - list.Columns[i].Width;
                    }

                    // Expects at least one column; the designer adds four.
                    list.Columns[list.Columns.Count - 1].Width =
                        Convert.ToInt32(widthTemp);
                }
            }
        }

        /// <summary>
        /// Acts on the right mouse button only. The menu is built anew on each click with its
        /// single ticket entry and is shown only when the selected row is an error or a warning,
        /// judged by its ImageKey; information and debug rows get no menu.
        /// </summary>
        private void lvLoggingListe_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            ContextMenuStrip ticketContextMenu = new ContextMenuStrip();
            ToolStripMenuItem tmpTicketErstellenItem = new ToolStripMenuItem("Ticket erstellen");
            tmpTicketErstellenItem.Image = Resources.Ticket_16x16;
            tmpTicketErstellenItem.Click += new EventHandler(tmpTicketErstellenItem_Click);
            // Alle items entfernen.
            ticketContextMenu.Items.Clear();
            // Das eine Item einfügen.
            ticketContextMenu.Items.Add(tmpTicketErstellenItem);
            if (lvLoggingListe.SelectedItems.Count > 0)
            {
                NcListViewItem tmpSelektierteItem = (NcListViewItem)lvLoggingListe.SelectedItems[0];
                if (tmpSelektierteItem.ImageKey.Equals("Fehler") || tmpSelektierteItem.ImageKey.Equals("Warn"))
                {
                    ticketContextMenu.Show(lvLoggingListe, e.Location);
                }
            }
        }

        /// <summary>
        /// Reads the Vorgang and Nachricht texts of the selected row and hands them, with this
        /// control, to NcEnvironment.Ticket.TicketsystemAnzeigen. Items built by the entry handler
        /// always carry both named sub items, so both lookups find a match for them.
        /// </summary>
        private void tmpTicketErstellenItem_Click(object sender, EventArgs e)
        {
            if (lvLoggingListe.SelectedItems.Count > 0)
            {
                NcListViewItem tmpSelektierteItem = (NcListViewItem)lvLoggingListe.SelectedItems[0];
                ListViewItem.ListViewSubItem tmpVorgangSubItem = SubItemFinden(tmpSelektierteItem, "Vorgang");
                ListViewItem.ListViewSubItem tmpNachrichtSubItem = SubItemFinden(tmpSelektierteItem, "Nachricht");
                if (tmpVorgangSubItem != null)
                {
                    NcEnvironment.Ticket.TicketsystemAnzeigen(this, tmpVorgangSubItem.Text, tmpNachrichtSubItem.Text);
                }
            }
        }

        ///////////////////////////////////////////////////////////////////////////////
        // Private

        #region Initialisieren
        /// <summary>
        /// Initialisiert das Control mit allen notwendigen Grunddaten.
        /// </summary>
        private void Initialisieren()
        {
            #region Rechte überprüfen
            // Rechte überprüfen
            mServiceMode = NcEnvironment.Rechteverwaltung.PruefeRecht("Service", this.ToString());
            // Without the service right the debug level is marked hidden and its box is removed
            // from view. The CheckedChanged events are hooked only further down, so setting
            // Checked here does not reach the shared handler; the direct calls below bring the
            // icons in line.
            if (mServiceMode != NeRechteStatus.aktiv)
            {
                // Wenn es nicht das Recht gibt, werden die Debugmeldungen ausgeblendet.
                cbxDebug.Checked = true;
                cbxDebug.Visible = false;
            }
            else
            {
                cbxDebug.Visible = true;
            }
            #endregion

            #region Events
            // All seven controls share one handler, which tells them apart by sender.
            cbxInformationen.CheckedChanged += new EventHandler(ZustandCheckBox_CheckedChanged);
            cbxWarnungen.CheckedChanged += new EventHandler(ZustandCheckBox_CheckedChanged);
            cbxFehler.CheckedChanged += new EventHandler(ZustandCheckBox_CheckedChanged);
            cbxDebug.CheckedChanged += new EventHandler(ZustandCheckBox_CheckedChanged);
            btnEintraegeLoeschen.Click += new EventHandler(ZustandCheckBox_CheckedChanged);
            btnChronologisch.Click += new EventHandler(ZustandCheckBox_CheckedChanged);
            btnBaumstruktur.Click += new EventHandler(ZustandCheckBox_CheckedChanged);
            #endregion

            #region Buttons
            cbxFehler.TextImageRelation = TextImageRelation.Overlay;
            cbxInformationen.TextImageRelation = TextImageRelation.Overlay;
            cbxWarnungen.TextImageRelation = TextImageRelation.Overlay;
            cbxDebug.TextImageRelation = TextImageRelation.Overlay;

            // These direct calls apply the icons for the initial check states; mTreeModel is still
            // null here, so the tree filter is skipped, and each call rebuilds a still-empty list
            // view.
            ZustandCheckBox_CheckedChanged(cbxInformationen, null);
            ZustandCheckBox_CheckedChanged(cbxWarnungen, null);
            ZustandCheckBox_CheckedChanged(cbxFehler, null);
            ZustandCheckBox_CheckedChanged(cbxDebug, null);
            #endregion

            #region Icons
            btnEintraegeLoeschen.Image = Resources.Log_loesch_16x16;
            btnChronologisch.Image = Resources.Chronologisch_16x16;
            btnBaumstruktur.Image = Resources.Baumstruktur_16x16;
            btnEintraegeLoeschen.TextImageRelation = TextImageRelation.Overlay;
            #endregion

            #region ListViews
            // Keeps the last column filling the width whenever the list view changes size.
            lvLoggingListe.Resize += new EventHandler(ListView_SizeChanged);
            #endregion

            #region ImageLists
            // These keys are the ImageKey values set in the entry handler; a key without an image
            // here shows no icon.
            lvLoggingListe.SmallImageList = new ImageList();
            lvLoggingListe.SmallImageList.Images.Add("Debug", Resources.Log_Debug_16x16);
            lvLoggingListe.SmallImageList.Images.Add("Info", Resources.Log_Info_16x16);
            lvLoggingListe.SmallImageList.Images.Add("Warn", Resources.Log_Warn_16x16);
            lvLoggingListe.SmallImageList.Images.Add("Fehler", Resources.Log_Fehler_16x16);
            #endregion

            #region TreeView
            // Icon Control
            NcLogLevelIcon tmpLogLevelIconControl = new NcLogLevelIcon();
            // The node controls bind by property name to the tree nodes: the level icon,
            // "VorgangInfo" in column 0 and "Meldung" in column 1, both text boxes read-only and
            // with a tooltip provider.
            tmpLogLevelIconControl.DataPropertyName = "Icon";
            
            // Meldung Control (ToolTip)
            NcNodeTextBox tmpVorgangControl = new NcNodeTextBox();
            tmpVorgangControl.ToolTipProvider = new ToolTipProvider();
            tmpVorgangControl.Column = 0;
            tmpVorgangControl.DataPropertyName = "VorgangInfo";
            tmpVorgangControl.EditEnabled = false;
            tmpVorgangControl.Font = Font;

            // Status Bezeichnung
            NcNodeTextBox tmpMeldungControl = new NcNodeTextBox();
            tmpMeldungControl.ToolTipProvider = new ToolTipProvider();
            tmpMeldungControl.Column = 1;
            tmpMeldungControl.DataPropertyName = "Meldung";
            tmpMeldungControl.EditEnabled = false;
            tmpMeldungControl.Font = Font;
            
            // Hinzufügen zur Logliste.
            ltLogTreeControl.NodeControls.Add(tmpLogLevelIconControl);
            ltLogTreeControl.NodeControls.Add(tmpVorgangControl);
            ltLogTreeControl.NodeControls.Add(tmpMeldungControl);

            // The model is created last; until here the shared handler skips the tree filter.
            mTreeModel = new NcLogTreeModel();
            ltLogTreeControl.Model = mTreeModel;
            #endregion
        }
        #endregion

        #region LoggerSetzen
        /// <summary>
        /// Verbindet die LoggingListe mit dem übergebenen Logger.
        /// </summary>
        /// <param name="pLogger">der Logger, von dem die Einträge empfangen werden sollen</param>
        public void LoggerSetzen(GalmeVio.Framework.Diagnose.Logging.NiLogger pLogger)
        {
            // A null logger is ignored and nothing is subscribed.
            if (pLogger == null)
            {
                return;
            }
            // Subscribing happens before the replay below, so entries logged from now on arrive
            // through the event.
            pLogger.NeuerLoggingEintragEvent += new NdNeuerLoggingEintrag(Logger_NeuerLoggingEintragEvent);
            pLogger.NeuerLoggingVorgangEvent += new NdNeuerLoggingVorgang(pLogger_NeuerLoggingVorgangEvent);
            // ToList copies the current entries into a new list before the loop, and each replayed
            // entry passes the same filtering, storing and resizing as a live entry.
            foreach (NiLoggingEintrag tmpLoggingEintrag in pLogger.LoggingEintraege.ToList())
            {
                Logger_NeuerLoggingEintragEvent(tmpLoggingEintrag);
            }
        }
        #endregion

        #region pLogger_NeuerLoggingVorgangEvent
        /// <summary>
        /// Meldet den Status der übergebenen Logginggruppe an das Treemodell.
        /// </summary>
        /// <param name="pLoggingGruppe"></param>
        void pLogger_NeuerLoggingVorgangEvent(NiLoggingGruppe pLoggingGruppe)
        {
            // Forwards the group status to whichever tree model is current, including one created
            // by a delete.
            mTreeModel.LogGroupStatusMelden(pLoggingGruppe);
        }
        #endregion

        #region ListeAktuallisieren
        /// <summary>
        /// Aktuallisiert die LoggingListe, sofern sich an den einzelnen Einträgen etwas geändert hat.
        /// Vorgänge werden dabei synchronisiert.
        /// </summary>
        private void ListeAktuallisieren()
        {
            // Erstellen der Aktuell an zuzeigendenden Liste
            List<NcListViewItem> tmpAnzuzeigendeEintraege = new List<NcListViewItem>();
            // The lock covers only the foreach statement that follows, so filtering reads the
            // master list under the lock while sorting and display work on the local copy.
            lock (mListenLock)
            foreach (NcListViewItem tmpListenEintrag in mLoggingListViewItems)
            {
                Boolean tmpSichtbar = EintragSichtbar(tmpListenEintrag);
                if (tmpSichtbar)
                {
                    tmpAnzuzeigendeEintraege.Add(tmpListenEintrag);
                }
            }

            // Sortieren, nach Datum.
            tmpAnzuzeigendeEintraege = tmpAnzuzeigendeEintraege.OrderByDescending(l => l.LoggingEintrag.TimeStamp).ToList();

            // On another thread the whole rebuild and resize run inside the Invoke delegate and
            // the method returns; on the UI thread it falls through to the same resize steps
            // below.
            if (lvLoggingListe.InvokeRequired)
            {
                lvLoggingListe.Invoke(new EventHandler(delegate
                {
                    lvLoggingListe.Items.Clear();
                    lvLoggingListe.Items.AddRange(tmpAnzuzeigendeEintraege.ToArray());
                    lvLoggingListe.Scrollable = false;
                    lvLoggingListe.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
                    ListView_SizeChanged(lvLoggingListe, null);
                    lvLoggingListe.Scrollable = true;
                }));
                return;
            }
            else
            {
                lvLoggingListe.Items.Clear();
                lvLoggingListe.Items.AddRange(tmpAnzuzeigendeEintraege.ToArray());
            }

            lvLoggingListe.Scrollable = false;
            lvLoggingListe.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
            ListView_SizeChanged(lvLoggingListe, null);
            lvLoggingListe.Scrollable = true;
        }
        #endregion

        #region EintragSichtbar
        /// <summary>
        /// Überprüft aufgrund der CheckBoxen ob der übergebene Eintrag angezeigt werden soll.
        /// </summary>
        /// <param name="tmpListenEintrag">Der Eintrag der überprüft werden soll.</param>
        private bool EintragSichtbar(NcListViewItem tmpListenEintrag)
        {
            #region Wenn checkBoxes deaktiviert sind, dann entsprechenden Eintrag nicht anzeigen
            // An unchecked box means the level is shown. Both error levels are governed by
            // cbxFehler, and levels not listed are never shown.
            switch (tmpListenEintrag.LoggingEintrag.Level)
            {
                case NeLoggingLevel.Information:
                    if (!cbxInformationen.Checked)
                    {
                        return true;
                    }
                    break;
                case NeLoggingLevel.Warnung:
                    if (!cbxWarnungen.Checked)
                    {
                        return true;
                    }
                    break;
                case NeLoggingLevel.SchwerwiegenderFehler:
                    if (!cbxFehler.Checked)
                    {
                        return true;
                    }
                    break;
                case NeLoggingLevel.Fehler:
                    if (!cbxFehler.Checked)
                    {
                        return true;
                    }
                    break;
                case NeLoggingLevel.Debug:
                    if (!cbxDebug.Checked)
                    {
                        return true;
                    }
                    break;
                default:
                    return false;
                    #endregion
            }
            return false;
        }
        #endregion

        #region SubItemFinden
        /// <summary>
        /// Linear search by sub item name with a case-sensitive ordinal comparison; returns the
        /// first match, or null for a null item or no match.
        /// </summary>
        private static ListViewItem.ListViewSubItem SubItemFinden(NcListViewItem pSelektierteItem, String pSubItemName)
        {
            if (pSelektierteItem != null)
            {
                foreach (ListViewItem.ListViewSubItem tmpSubItem in pSelektierteItem.SubItems)
                {
                    if (tmpSubItem.Name.Equals(pSubItemName))
                    {
                        return tmpSubItem;
                    }
                }
            }
            return null;
        }
        #endregion

        ///////////////////////////////////////////////////////////////////////////////

        private void lvLoggingListe_KeyDown(object pSender, KeyEventArgs pE)
        {
            // Ctrl+C copies the selected row as text built by NcListViewItem.ToString; the list is
            // single-select, so at most one row is selected.
            if ((pE.Control) && (pE.KeyCode == Keys.C))
            {
                if ((lvLoggingListe.SelectedItems.Count == 1) && (lvLoggingListe.SelectedItems[0] != null))
                {
                    Clipboard.Clear();
                    Clipboard.SetDataObject(lvLoggingListe.SelectedItems[0].ToString());
                }
            }
        }
        ///////////////////////////////////////////////////////////////////////////////

        internal class NcListViewItem : ListViewItem
        {
            /// <summary>
            /// The source log entry, used for level filtering in EintragSichtbar and for the
            /// timestamp sort in ListeAktuallisieren.
            /// </summary>
            public NiLoggingEintrag LoggingEintrag
            {
                get;
                set;
            }

            /// <summary>
            /// Joins the texts of all sub items, including the item's own text as the first one,
            /// with single spaces. With texts "A" and "B": "" becomes " A", then " A B", and
            /// TrimStart gives "A B"; leading empty texts vanish the same way.
            /// </summary>
            public override string ToString()
            {
                String tmpString = String.Empty;
                foreach (ListViewSubItem tmpSubItem in this.SubItems)
                {
                    tmpString = String.Format("{0} {1}", tmpString, tmpSubItem.Text);
                }
                tmpString = tmpString.TrimStart(new char[] { ' ' });
                return tmpString;
            }
        }

        /// <summary>
        /// ToolTipProvider für die einzelnen Nodes im LoggingControl.
        /// </summary>
        private class ToolTipProvider : NiToolTipProvider
        {
            #region NiToolTipProvider Member

            /// <summary>
            /// Gibt den Tooltip für die uebergebene Node zurück. Der Tooltip besteht aus den in die Schnittstelle eingehenden und ausgehenden
            /// Interfaces. Zusätzlich wird noch die Vorgangsbezeichnung davor gehängt, vorausgesetzt es ist eine da.
            /// </summary>
            /// <param name="pNode">Die Node für die der Tooltip ermittelt werden soll</param>
            /// <returns>Tooltip</returns>
            public string GetToolTip(NcLogTreeNode pNode)
            {
                // A tooltip is built only for nodes whose Tag is an NcLogNode whose Vorgang, name
                // and both interface names are all present.
                if (pNode.Tag != null && pNode.Tag is NcLogNode)
                {
                    NiVorgang tmpVorgang = ((NcLogNode)pNode.Tag).Vorgang;
                    if (tmpVorgang != null && tmpVorgang.Bezeichnung != null && tmpVorgang.ExportInterface != null && tmpVorgang.ExportInterface.InterfaceBezeichnung != null &&
                        tmpVorgang.ImportInterface != null && tmpVorgang.ImportInterface.InterfaceBezeichnung != null)
                    {
                        // Die Vorgangsbezeichnung hinzufügen, falls möglich.
                        String tmpVorgangName = tmpVorgang.Bezeichnung;
                        // The prefix is the part of the Vorgang name before its first colon plus
                        // ":  ". "Abgleich:Kunden" gives "Abgleich:  ", and the result reads
                        // "Abgleich:  X ==> Y" with the export name X before the import name Y. A
                        // colon at position 0, or none at all, gives no prefix.
                        Int32 tmpDoppelpunktIndex = tmpVorgangName.IndexOf(':');
                        if (tmpDoppelpunktIndex > 0)
                        {
                            tmpVorgangName = tmpVorgangName.Substring(0, tmpDoppelpunktIndex) + ":  ";
                        }
                        else
                        {
                            tmpVorgangName = String.Empty;
                        }
                        // ToolTip zurückgeben
                        return String.Format("{0}{1} ==> {2}", tmpVorgangName, tmpVorgang.ExportInterface.InterfaceBezeichnung,
                            tmpVorgang.ImportInterface.InterfaceBezeichnung);
                    }
                }
                // Any missing part yields an empty tooltip.
                return String.Empty;
            }

            #endregion
        }
        #region Designer generated code

        /// <summary> 
        /// Dispose
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here before the base class runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf mit dem Code-Editor nicht geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NcLoggingListe));
            GalmeVio.Framework.GUI.Steuerelemente.LogTree.NcLogTreeColumn ncLogTreeColumn1 = new GalmeVio.Framework.GUI.Steuerelemente.LogTree.NcLogTreeColumn();
            GalmeVio.Framework.GUI.Steuerelemente.LogTree.NcLogTreeColumn ncLogTreeColumn2 = new GalmeVio.Framework.GUI.Steuerelemente.LogTree.NcLogTreeColumn();
            this.cbxDebug = new GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox();
            this.btnEintraegeLoeschen = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.cbxFehler = new GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox();
            this.cbxWarnungen = new GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox();
            this.cbxInformationen = new GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox();
            this.lvLoggingListe = new System.Windows.Forms.ListView();
            this.clStatusIcon = new System.Windows.Forms.ColumnHeader();
            this.clDatum = new System.Windows.Forms.ColumnHeader();
            this.clVorgang = new System.Windows.Forms.ColumnHeader();
            this.clNachricht = new System.Windows.Forms.ColumnHeader();
            this.ltLogTreeControl = new GalmeVio.Framework.GUI.Steuerelemente.LogTree.NcLogTreeControl();
            this.btnChronologisch = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.btnBaumstruktur = new GalmeVio.Framework.GUI.Steuerelemente.NcButton(this.components);
            this.SuspendLayout();
            // 
            // cbxDebug
            // 
            resources.ApplyResources(this.cbxDebug, "cbxDebug");
            this.cbxDebug.EmbeddedHelpIDs = null;
            this.cbxDebug.HelpID = null;
            this.cbxDebug.Name = "cbxDebug";
            this.cbxDebug.RechteAktiviert = true;
            this.cbxDebug.RechteVerwaltung = "Service";
            this.cbxDebug.ToolTipText = "Aktivieren/Deaktivieren Sie die Logginganzeige der Debugmeldungen";
            this.cbxDebug.ToolTipTitle = "Debug";
            this.cbxDebug.UseVisualStyleBackColor = true;
            // 
            // btnEintraegeLoeschen
            // 
            resources.ApplyResources(this.btnEintraegeLoeschen, "btnEintraegeLoeschen");
            this.btnEintraegeLoeschen.EmbeddedHelpIDs = null;
            this.btnEintraegeLoeschen.HelpID = null;
            this.btnEintraegeLoeschen.Name = "btnEintraegeLoeschen";
            this.btnEintraegeLoeschen.ToolTipText = "Löschen Sie alle Einträge aus der Logginganzeige";
            this.btnEintraegeLoeschen.ToolTipTitle = "Logginganzeige löschen";
            this.btnEintraegeLoeschen.UseVisualStyleBackColor = true;
            // 
            // cbxFehler
            // 
            resources.ApplyResources(this.cbxFehler, "cbxFehler");
            this.cbxFehler.EmbeddedHelpIDs = null;
            this.cbxFehler.HelpID = null;
            this.cbxFehler.Name = "cbxFehler";
            this.cbxFehler.ToolTipText = "Aktivieren/Deaktivieren Sie die Logginganzeige der Fehler";
            this.cbxFehler.ToolTipTitle = "Fehler";
            this.cbxFehler.UseVisualStyleBackColor = true;
            // 
            // cbxWarnungen
            // 
            resources.ApplyResources(this.cbxWarnungen, "cbxWarnungen");
            this.cbxWarnungen.EmbeddedHelpIDs = null;
            this.cbxWarnungen.HelpID = null;
            this.cbxWarnungen.Name = "cbxWarnungen";
            this.cbxWarnungen.ToolTipText = "Aktivieren/Deaktivieren Sie die Logginganzeige der Warnungen";
            this.cbxWarnungen.ToolTipTitle = "Warnungen";
            this.cbxWarnungen.UseVisualStyleBackColor = true;
            // 
            // cbxInformationen
            // 
            resources.ApplyResources(this.cbxInformationen, "cbxInformationen");
            this.cbxInformationen.EmbeddedHelpIDs = null;
            this.cbxInformationen.HelpID = null;
            this.cbxInformationen.Name = "cbxInformationen";
            this.cbxInformationen.ToolTipText = "Aktivieren/Deaktivieren Sie die Logginganzeige der Informationen";
            this.cbxInformationen.ToolTipTitle = "Informationen";
            this.cbxInformationen.UseVisualStyleBackColor = true;
            // 
            // lvLoggingListe
            // 
            resources.ApplyResources(this.lvLoggingListe, "lvLoggingListe");
            this.lvLoggingListe.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(231)))), ((int)(((byte)(184)))));
            this.lvLoggingListe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvLoggingListe.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clStatusIcon,
            this.clDatum,
            this.clVorgang,
            this.clNachricht});
            this.lvLoggingListe.FullRowSelect = true;
            this.lvLoggingListe.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvLoggingListe.MultiSelect = false;
            this.lvLoggingListe.Name = "lvLoggingListe";
            this.lvLoggingListe.UseCompatibleStateImageBehavior = false;
            this.lvLoggingListe.View = System.Windows.Forms.View.Details;
            this.lvLoggingListe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvLoggingListe_KeyDown);
            this.lvLoggingListe.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvLoggingListe_MouseUp);
            this.lvLoggingListe.Visible = false;
            // 
            // clStatusIcon
            // 
            resources.ApplyResources(this.clStatusIcon, "clStatusIcon");
            // 
            // clDatum
            // 
            resources.ApplyResources(this.clDatum, "clDatum");
            // 
            // clVorgang
            // 
            resources.ApplyResources(this.clVorgang, "clVorgang");
            // 
            // clNachricht
            // 
            resources.ApplyResources(this.clNachricht, "clNachricht");
            // 
            // ltLogTreeControl
            // 
            resources.ApplyResources(this.ltLogTreeControl, "ltLogTreeControl");
            this.ltLogTreeControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(231)))), ((int)(((byte)(184)))));
            this.ltLogTreeControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(ncLogTreeColumn1, "ncLogTreeColumn1");
            resources.ApplyResources(ncLogTreeColumn2, "ncLogTreeColumn2");
            this.ltLogTreeControl.Columns.Add(ncLogTreeColumn1);
            this.ltLogTreeControl.Columns.Add(ncLogTreeColumn2);
            this.ltLogTreeControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.ltLogTreeControl.FullRowSelect = true;
            this.ltLogTreeControl.Indent = 13;
            this.ltLogTreeControl.KeepNodesExpanded = true;
            this.ltLogTreeControl.LineColor = System.Drawing.SystemColors.ControlDark;
            this.ltLogTreeControl.Model = null;
            this.ltLogTreeControl.Name = "ltLogTreeControl";
            this.ltLogTreeControl.RowHeight = 17;
            this.ltLogTreeControl.SelectedNode = null;
            this.ltLogTreeControl.SelectionMode = GalmeVio.Framework.GUI.Steuerelemente.LogTree.NeTreeSelectionMode.MultiSameParent;
            this.ltLogTreeControl.ShowNodeToolTips = true;
            this.ltLogTreeControl.UseColumns = true;
            this.ltLogTreeControl.Visible = true;
            // 
            // btnChronologisch
            // 
            this.btnChronologisch.EmbeddedHelpIDs = null;
            this.btnChronologisch.HelpID = null;
            resources.ApplyResources(this.btnChronologisch, "btnChronologisch");
            this.btnChronologisch.Name = "btnChronologisch";
            this.btnChronologisch.ToolTipText = "Chronologische Darstellung der Meldungen";
            this.btnChronologisch.ToolTipTitle = "Chronologische Darstellung";
            this.btnChronologisch.UseVisualStyleBackColor = true;
            // 
            // btnBaumstruktur
            // 
            this.btnBaumstruktur.EmbeddedHelpIDs = null;
            this.btnBaumstruktur.HelpID = null;
            resources.ApplyResources(this.btnBaumstruktur, "btnBaumstruktur");
            this.btnBaumstruktur.Name = "btnBaumstruktur";
            this.btnBaumstruktur.ToolTipText = "Darstellung der Meldungen in Baumstruktur";
            this.btnBaumstruktur.ToolTipTitle = "Meldungen in Baumstruktur";
            this.btnBaumstruktur.UseVisualStyleBackColor = true;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnBaumstruktur);
            this.Controls.Add(this.btnChronologisch);
            this.Controls.Add(this.lvLoggingListe);
            this.Controls.Add(this.ltLogTreeControl);
            this.Controls.Add(this.cbxDebug);
            this.Controls.Add(this.btnEintraegeLoeschen);
            this.Controls.Add(this.cbxFehler);
            this.Controls.Add(this.cbxWarnungen);
            this.Controls.Add(this.cbxInformationen);
            this.Name = "NcLoggingListe";
            this.ResumeLayout(false);

        }

        private GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox cbxInformationen;
        private GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox cbxWarnungen;
        private GalmeVio.Framework.GUI.Steuerelemente.NcCheckBox cbxFehler;
        private GalmeVio.Framework.GUI.Steuerelemente.NcButton btnEintraegeLoeschen;
        private IContainer components;
        /// <summary>
        /// Hidden by Initialisieren when the service right is not active.
        /// </summary>
        private NcCheckBox cbxDebug;
        /// <summary>
        /// The designer starts this list view hidden and the tree visible, so the tree view shows
        /// until btnChronologisch is clicked.
        /// </summary>
        private ListView lvLoggingListe;
        private NcLogTreeControl ltLogTreeControl;

        #endregion
        private ColumnHeader clStatusIcon;
        private ColumnHeader clDatum;
        private ColumnHeader clVorgang;
        private ColumnHeader clNachricht;
        private NcButton btnChronologisch;
        private NcButton btnBaumstruktur;

    }
}
