/*
 * Shows named list entries as rows of a read-only, single-select grid whose columns are built from
 * a list of element templates when the first entry arrives. Entries and templates live in
 * event-raising collections. Adding an entry to Eintraege adds its row, removing it removes the
 * row, and the entry's change event rewrites that row's cells. Each row's ErrorText holds its
 * entry's Name, and clicks, hovers and selection use it to find the entry, then use the column
 * name to find the element. Templates are locked once entries exist, and after each add the rows
 * are sorted by any element marked for sorting and cut back to 150.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;



using Framework.General;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.General;

namespace GalmeVio.Framework.GUI.Steuerelemente.IconListe
{
    /// <summary>
    /// Steuerelement ähnlich einer ListView mit dem Darstellungsbeispiel wie in den Icons eines Telefons
    /// </summary>
    public class NcIconListe : NcDataGridView, NiHelpControl
    {
        #region private Variablen...

        /// <summary>
        /// Vorlagen für Spalten. Beim Erstellen wird jeder Eintrag ein DatenGridViewColumn
        /// </summary>
        private NcEventList<NcListenEintragElement> mElemente = new NcEventList<NcListenEintragElement>();

        /// <summary>
        /// Sammlung von ListenEinträgen
        /// </summary>
        private NcEventDictionary<string, NcListenEintrag> mEintraege = new NcEventDictionary<string, NcListenEintrag>();

        /// <summary>
        /// Der aktuell markierte Eintrag
        /// </summary>
        private NcListenEintrag mSelektierterListenEintrag;

        /// <summary>
        /// Shared by every instance, so row insertion in EintragHinzufuegen is serialised across
        /// all icon lists, not just this one.
        /// </summary>
        private static String mlock = "1";

        private Object mLockEintragAendern = 1;
        private Object mLockEintragEntfernen = 1;

        #endregion




        #region Public Events...

        /// <summary>
        /// Raised with this control as sender after a double click on a data cell whose row maps to
        /// an entry in Eintraege.
        /// </summary>
        public event EventHandler EintragDoubleClick;

        #endregion




        #region Public Properties...

        /// <summary>
        /// Column templates. Any add or remove while Eintraege is non-empty throws, because columns
        /// are built only once, when the first entry is added.
        /// </summary>
        public NcEventList<NcListenEintragElement> Elemente
        {
            get { return mElemente; }
        }

        /// <summary>
        /// Entries keyed by name. Row lookups use the row's ErrorText, which is the entry's Name,
        /// as the key, so an entry must be stored under its own Name to be reachable from clicks
        /// and selection.
        /// </summary>
        public NcEventDictionary<string, NcListenEintrag> Eintraege
        {
            get { return mEintraege; }
        }

        /// <summary>
        /// Set by OnCellClick, OnCellDoubleClick, OnSelectionChanged and ListenEintragSelektieren.
        /// It is null while no row is selected.
        /// </summary>
        public NcListenEintrag SelektierterListenEintrag
        {
            get { return mSelektierterListenEintrag; }
        }

        /// <summary>
        /// Gibt an ob die Spaltenüberschriften angezeigt werden sollen.
        /// </summary>
        [Browsable(true)]
        public Boolean SpaltenUeberschriftenAnzeigen
        {
            get
            {
                // Headers start hidden because the constructor sets ColumnHeadersVisible to false.
                return ColumnHeadersVisible;
            }

            set
            {
                ColumnHeadersVisible = value;
            }
        }

        #endregion




        #region Konstruktoren und Destruktor...

        /// <summary>
        /// Constructor
        /// </summary>
        public NcIconListe()
        {
            // Row creation, row removal and the column lock all depend on these four
            // subscriptions, so they are set up before anything can be added.
            mEintraege.ItemAddedEvent += EintraegeItemAddedEventHandler;
            mEintraege.ItemRemovedEvent += EintraegeItemRemovedEventHandler;
            mElemente.ItemAddedEvent += ElementeItemAddedEventHandler;
            mElemente.ItemRemovedEvent += ElementeItemRemovedEventHandler;

            // Turns the grid into a read-only list: no row headers, no user add or delete, and one
            // whole row selected at a time.
            RowHeadersVisible = false;
            ColumnHeadersVisible = false;
            AllowUserToDeleteRows = false;
            AllowUserToAddRows = false;
            ReadOnly = true;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;

            // Wrapped text plus AllCells auto-sizing lets each row grow to fit multi-line cell
            // values.
            DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            BackgroundColor = SystemColors.Control;
            CellBorderStyle = DataGridViewCellBorderStyle.None;
            BackColor = System.Drawing.Color.FromArgb(218, 231, 183);

            // F1 help on this control goes to the application-wide help handler.
            HelpRequested += General.NcEnvironment.Hilfe.HilfeEventHandler;            
        }

        #endregion




        #region private Eventhandler...

        /// <summary>
        /// Handler dem fertiggestellten Eintrag
        /// </summary>
        /// <param name="pName"></param>
        /// <param name="pItem"></param>
        private void EintraegeItemAddedEventHandler(string pName, NcListenEintrag pItem)
        {
           // Subscribing here means later changes to the entry's elements are pushed into its row
           // by EintragAendern.
           pItem.EintragGeandertEvent += EintragGeandertEventHandler;

            //Wenn kein Eintrag vorhanden ist neuen erstellen
            if (Eintraege.Count == 1)  ListeErstellen();

            // The row needs the columns that ListeErstellen just built, so this call must come
            // after the first-entry check above.
            EintragHinzufuegen(pItem);

            // Den ersten Eintrag markieren, sobald seine Reihe existiert
            if (Eintraege.Count == 1) ListenEintragSelektieren(pItem, false);
        }

        /// <summary>
        /// Handler der bestehenden Einaträte
        /// </summary>
        /// <param name="pName"></param>
        /// <param name="pItem"></param>
        private void EintraegeItemRemovedEventHandler(string pName, NcListenEintrag pItem)
        {
            // Unsubscribes before the row is dropped, so a removed entry no longer updates the
            // grid.
            pItem.EintragGeandertEvent -= EintragGeandertEventHandler;

            EintragEntfernen(pItem);
        }

        /// <summary>
        /// Wird nach Änderungen eines Eintrages ausgelöst
        /// </summary>
        /// <param name="pEintrag"></param>
        private void EintragGeandertEventHandler(NcListenEintrag pEintrag)
        {
            // Runs on the thread that raised the change; EintragAendern switches to the UI thread
            // when needed.
            EintragAendern(pEintrag);
        }

        /// <summary>
        /// Wird nach Hinzufuegen neuer Elementvorlagen aufgerufen
        /// </summary>
        /// <param name="pItem"></param>
        private void ElementeItemAddedEventHandler(NcListenEintragElement pItem)
        {
            // Once a row exists, its cells are tied to the current columns, so changing templates
            // afterwards is rejected with a NexException naming this control.
            if (mEintraege.Count > 0) throw new NexException(Texte.ID_150, Name);
        }

        /// <summary>
        /// Same guard as for added templates: removal is allowed only while Eintraege is empty.
        /// </summary>
        private void ElementeItemRemovedEventHandler(NcListenEintragElement pItem)
        {
            if (mEintraege.Count > 0) throw new NexException(Texte.ID_150, Name);
        }



        #endregion




        #region private overrides...

        /// <summary>
        /// Erlaubt die Selektion einer Reihe mit der rechten Maustaste
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
        {
            // The base handles the left button. The rest of this method adds right-button
            // selection, which the grid does not do by itself.
            base.OnMouseDown(e);

            // Hit test by scanning every cell's display rectangle, including cut-off cells, until
            // one contains the mouse point. For example, a click inside the cell at row 3, column
            // 2 leaves tmpReihenIndex 3 and tmpSpaltenIndex 2.
            Boolean tmpZelleEngültig = false;
            Int32 tmpReihenIndex = -1;
            Int32 tmpSpaltenIndex = -1;

            // Referenzen auf Reihen,Spalten speichern
            for (int i = 0; i < RowCount; i++)
            {
                for (int j = 0; j < ColumnCount; j++)
                {
                    if (GetCellDisplayRectangle(j, i, true).Contains(e.Location))
                    {
                        tmpReihenIndex = i;
                        tmpSpaltenIndex = j;
                        tmpZelleEngültig = true;
                        break;
                    }
                }
                if (tmpZelleEngültig)
                    break;
            }

            // Only a right click on a real cell changes anything; right clicks on empty grid space
            // are ignored.
            if (tmpZelleEngültig && e.Button == MouseButtons.Right)
            {
                // Selects only the hit row and clears all others, matching MultiSelect being
                // false.
                for (Int32 i = 0; i < RowCount; i++)
                {
                    // Entsprechende Reihe selektieren
                    if (i == tmpReihenIndex)
                        SetSelectedRowCore(i, true);
                    else
                   	    SetSelectedRowCore(i, false);

                }
                // OnCellClick simulieren
                OnCellClick(new DataGridViewCellEventArgs(tmpSpaltenIndex, tmpReihenIndex));
            }
        }

        /// <summary>
        /// Überschriebene Eventmethode
        /// </summary>
        /// <param name="pE"></param>
        protected override void OnCellClick(DataGridViewCellEventArgs pE)
        {
            // Header clicks (index -1) and rows without a matching entry in Eintraege are ignored
            // after the base handler runs.
            base.OnCellClick(pE);

            //Prüfen ob Spaltenüberschrift geklickt wurde
            if ((pE.ColumnIndex < 0) || (pE.RowIndex < 0)) return;

            //Prüfen ob RowEintrag vorhanden
            var tmpRow = Rows[pE.RowIndex] as NcDataGridViewRow;
            // The row's ErrorText holds the entry name that EintragHinzufuegen stored there.
            if (!Eintraege.ContainsKey(tmpRow.ErrorText)) return;

            //ListenEintrag ermitteln
            var tmpListenEintrag = Eintraege[tmpRow.ErrorText];

            //Eintrag über Click informieren
            tmpListenEintrag.ClickListenEintrag(mSelektierterListenEintrag);
            // The entry gets the previous selection in the call above, before this field is moved
            // to it.
            mSelektierterListenEintrag = tmpListenEintrag;

            //ListenEintragElement ermitteln
            var tmpElement = tmpListenEintrag.Elemente
                             .Where(e => e.Key == tmpRow.Cells[pE.ColumnIndex].OwningColumn.Name)
                             .FirstOrDefault();

            //Element über Click informieren
            if (tmpElement.Value != null)
                tmpElement.Value.ElementGeklickt();                 
        }

        /// <summary>
        /// Works like OnCellClick but calls the entry's double-click method without the previous
        /// selection. It still notifies the element through ElementGeklickt, then raises
        /// EintragDoubleClick.
        /// </summary>
        protected override void OnCellDoubleClick(DataGridViewCellEventArgs pE)
        {
            base.OnCellDoubleClick(pE);

            //Prüfen ob Spaltenüberschrift geklickt wurde
            if ((pE.ColumnIndex < 0) || (pE.RowIndex < 0)) return;

            //Prüfen ob RowEintrag vorhanden
            var tmpRow = Rows[pE.RowIndex] as NcDataGridViewRow;
            if (!Eintraege.ContainsKey(tmpRow.ErrorText)) return;

            //ListenEintrag ermitteln
            var tmpListenEintrag = Eintraege[tmpRow.ErrorText];

            //Eintrag über Click informieren
            tmpListenEintrag.DoubleClickListenEintrag();
            mSelektierterListenEintrag = tmpListenEintrag;

            //ListenEintragElement ermitteln
            var tmpElement = tmpListenEintrag.Elemente
                             .Where(e => e.Key == tmpRow.Cells[pE.ColumnIndex].OwningColumn.Name)
                             .FirstOrDefault();

            //Element über Click informieren
            if (tmpElement.Value != null)
                tmpElement.Value.ElementGeklickt();        
            

            // Raised last, so subscribers see SelektierterListenEintrag already pointing to the
            // double-clicked entry.
            if(EintragDoubleClick != null)
                EintragDoubleClick(this, new EventArgs());
        }

        /// <summary>
        /// Passes hover entry to the element behind the cell, found the same way as in OnCellClick.
        /// Header cells and unmatched rows are skipped.
        /// </summary>
        protected override void OnCellMouseEnter(DataGridViewCellEventArgs pE)
        {
            base.OnCellMouseEnter(pE);

            //Prüfen ob Spaltenüberschrift geklickt wurde
            if ((pE.ColumnIndex < 0) || (pE.RowIndex < 0)) return;

            //Prüfen ob RowEintrag vorhanden
            var tmpRow = Rows[pE.RowIndex] as NcDataGridViewRow;
            if (!Eintraege.ContainsKey(tmpRow.ErrorText)) return;

            //ListenEintrag ermitteln
            var tmpListenEintrag = Eintraege[tmpRow.ErrorText];            

            //ListenEintragElement ermitteln
            var tmpElement = tmpListenEintrag.Elemente
                             .Where(e => e.Key == tmpRow.Cells[pE.ColumnIndex].OwningColumn.Name)
                             .FirstOrDefault();

            //Element über Click informieren
            if (tmpElement.Value != null)
                tmpElement.Value.MouseEnterElement();  
        }

        /// <summary>
        /// Counterpart of OnCellMouseEnter; calls MouseLeaveElement on the element under the cell
        /// being left.
        /// </summary>
        protected override void OnCellMouseLeave(DataGridViewCellEventArgs pE)
        {
            base.OnCellMouseLeave(pE);

            //Prüfen ob Spaltenüberschrift geklickt wurde
            if ((pE.ColumnIndex < 0) || (pE.RowIndex < 0)) return;

            //Prüfen ob RowEintrag vorhanden
            var tmpRow = Rows[pE.RowIndex] as NcDataGridViewRow;
            if (!Eintraege.ContainsKey(tmpRow.ErrorText)) return;

            //ListenEintrag ermitteln
            var tmpListenEintrag = Eintraege[tmpRow.ErrorText];

            

            //ListenEintragElement ermitteln
            var tmpElement = tmpListenEintrag.Elemente
                             .Where(e => e.Key == tmpRow.Cells[pE.ColumnIndex].OwningColumn.Name)
                             .FirstOrDefault();

            //Element über Click informieren
            if (tmpElement.Value != null)
                tmpElement.Value.MouseLeaveElement();                          
        }

        /// <summary>
        /// Keeps SelektierterListenEintrag in step with selection made by keyboard or code. A
        /// selected row with no matching entry leaves the field unchanged, while an empty selection
        /// clears it.
        /// </summary>
        protected override void OnSelectionChanged(EventArgs e)
        {
            base.OnSelectionChanged(e);

            //Aktuellen Eintrag merken
            if (SelectedRows.Count > 0)
            {
                var tmpRow = SelectedRows[0] as NcDataGridViewRow;
                if (!Eintraege.ContainsKey(tmpRow.ErrorText)) return;
                var tmpEintrag = Eintraege[tmpRow.ErrorText];
                mSelektierterListenEintrag = tmpEintrag;
            }
            else
            {
                mSelektierterListenEintrag = null;
            }
        }
        #endregion


        #region Public Methoden...

        /// <summary>
        /// Erstellt einen neuen Listeneintrag
        /// </summary>
        /// <param name="pName">Name des zu erstellenden ListenEintrages</param>
        /// <returns>Gibt einen neuen ListenEintrag zurück</returns>
        public NcListenEintrag NeuerListenEintrag(string pName)
        {
            //Prüfen ob Name bereits vorhanden
            if (Eintraege.Where(e => e.Key == pName).FirstOrDefault().Value != null) return null;

            //Neuen ListenEintrag erstellen
            var tmpEintrag = new NcListenEintrag(pName, this);

            //Alle Elemente der Masterliste in neue Liste kopieren
            foreach (var item in Elemente)
                tmpEintrag.Elemente.Add(item.Name, item.Kopieren());

            return tmpEintrag;
        }

        #endregion




        #region private Methoden...

        /// <summary>
        /// Methode zum Ändern von Listeneinträgen
        /// </summary>
        /// <param name="pEintrag"></param>
        private void EintragAendern(NcListenEintrag pEintrag)
        {
            //EventHandler entfernen
            pEintrag.EintragGeandertEvent -= EintragGeandertEventHandler;

            //Variablen für Sortierung
            DataGridViewColumn tmpSortierSpalte = null;
            ListSortDirection tmpSortierung = ListSortDirection.Descending;

            try
            {
                //Eintrag finden
                var tmpReihe = Rows.OfType<NcDataGridViewRow>().Where(r => r.ErrorText == pEintrag.Name).FirstOrDefault();
                if (tmpReihe == null) return;

                // The grid must be changed on the thread that owns it, so the work is wrapped and
                // run through Invoke when called from another thread.
                MethodInvoker tmpBefehl = () =>
                    {
                        //Sichtbarkeit ändern
                        tmpReihe.Visible = pEintrag.Visible;

                        //Daten ändern
                        foreach (var item in pEintrag.Elemente.Values)
                        {
                            if (item != null)
                            {
                                // Elements without a matching column are skipped. Only value and
                                // tooltip are refreshed here; cell alignment is set only when the
                                // row is created.
                                if (Columns.Contains(item.Name))
                                {
                                    tmpReihe.Cells[item.Name].Value = item.Value;
                                    tmpReihe.Cells[item.Name].ToolTipText = item.ToolTipText;

                                    if (item.Sortierung != NeSortierung.Keine)
                                    {
                                        // If several elements request sorting, the last one in the
                                        // entry's element order decides the sort column.
                                        tmpSortierSpalte = Columns[item.Name];
                                        if (item.Sortierung == NeSortierung.Absteigend)  tmpSortierung = ListSortDirection.Ascending;
                                        else tmpSortierung = ListSortDirection.Descending;
                                    }
                                }
                            }
                        }

                        if (tmpSortierSpalte != null)
                            Sort(tmpSortierSpalte, tmpSortierung);
                    };

                //Daten ändern
                if (InvokeRequired)
                    Invoke(tmpBefehl);
                else
                    tmpBefehl();
            }
            catch (Exception ex)
            {
                // Failures are only logged through the debug log with the exception message;
                // nothing is thrown to the code that changed the entry.
                NcEnvironment.Log.Debug(ex, false, Texte.ID_151, ex.Message);
            }

            pEintrag.EintragGeandertEvent += EintragGeandertEventHandler;
        }

        /// <summary>
        /// Hinfügen eines Listeneintrages
        /// </summary>
        /// <param name="pEintrag"></param>
        private void EintragHinzufuegen(NcListenEintrag pEintrag)
        {
            lock (mlock)
            {
                DataGridViewColumn tmpSortierSpalte = null;
                ListSortDirection tmpSortierung = ListSortDirection.Descending;

                //Reihe erstellen
                var tmpReihe = new NcDataGridViewRow();
                // ErrorText serves as the link from row to entry name; every lookup in this
                // control depends on it.
                tmpReihe.ErrorText = pEintrag.Name;
                // CreateCells gives the row one cell per existing column, so the column indexes
                // found below can be used on it.
                tmpReihe.CreateCells(this);
                tmpReihe.Visible = pEintrag.Visible;

                foreach (var tmpElement in pEintrag.Elemente)
                {
                    //Spaltenindex suchen
                    Int32 tmpSpalte = Columns.OfType<DataGridViewColumn>().Where(c => c.Name == tmpElement.Value.Name).FirstOrDefault().Index;

                    //HyperLink-Felder ausblenden
                    if (tmpElement.Value.Typ == NeElementTypen.Button && tmpElement.Value.Value == null)
                    {
                        var tmpBttnCell = new DataGridViewTextBoxCell();
                        tmpBttnCell.Style.BackColor = SystemColors.Control;
                        tmpReihe.Cells[tmpSpalte] = tmpBttnCell;
                        continue;
                    }

                    tmpReihe.Cells[tmpSpalte].Style.Alignment = tmpElement.Value.Ausrichtung;
                    tmpReihe.Cells[tmpSpalte].Value = tmpElement.Value.Value;
                    tmpReihe.Cells[tmpSpalte].ToolTipText = tmpElement.Value.ToolTipText;

                    // Same rule as in EintragAendern: the last element that requests sorting sets
                    // column and direction for the sort after insertion.
                    if (tmpElement.Value.Sortierung != NeSortierung.Keine)
                    {
                        tmpSortierSpalte = Columns[tmpElement.Value.Name];
                        if (tmpElement.Value.Sortierung == NeSortierung.Absteigend)
                            tmpSortierung = ListSortDirection.Ascending;
                        else
                            tmpSortierung = ListSortDirection.Descending;
                    }
                }

                // Layout is suspended while the row is added, sorted and trimmed, so the grid lays
                // out once at the end.
                SuspendLayout();

                //Reihe anfügen
                Rows.Add(tmpReihe);

                //Sortieren
                if (tmpSortierSpalte != null)
                    Sort(tmpSortierSpalte, tmpSortierung);

                //Elemente entfernen
                if (Rows.Count > 150)
                    Rows.RemoveAt(150);
                ResumeLayout();
            }
        }

        /// <summary>
        /// Methode zum Entfernen eines Listeneintrages
        /// </summary>
        /// <param name="pEintrag"></param>
        private void EintragEntfernen(NcListenEintrag pEintrag)
        {
            // Every row carrying the entry's name is removed, which also covers duplicates.
            lock (mLockEintragEntfernen)
            {
                // The matching rows are copied into a list first, because removing rows while
                // enumerating Rows would change the collection being read.
                var tmpReihen = Rows.OfType<NcDataGridViewRow>().Where(r => r.ErrorText == pEintrag.Name).ToList();

                if (tmpReihen != null && tmpReihen.Count > 0)
                    foreach (var item in tmpReihen)
                        Rows.Remove(item);
            }
        }

        /// <summary>
        /// Erstellen der Tabellenkopfreihe
        /// </summary>
        private void ListeErstellen()
        {
            // Called once, when the first entry is added. It replaces all columns with one per
            // template, named after the template, so rows and elements can be matched by name.
            try
            {
                Columns.Clear();

                foreach (var item in Elemente)
                {
                    // Only Text, Bild and Button templates get a column; templates of any other
                    // type get none, and elements of that type have no cell.
                    switch (item.Typ)
                    {
                        case NeElementTypen.Text:
                            DataGridViewTextBoxColumn tmpTextColumn = new DataGridViewTextBoxColumn();
                            tmpTextColumn.Name = item.Name;
                            tmpTextColumn.Visible = item.Visible;
                            tmpTextColumn.HeaderText = item.Bezeichnung;
                            tmpTextColumn.CellTemplate.Style.BackColor = SystemColors.Control; 
                            // AutoSize makes the column fit its displayed cells; otherwise the
                            // column shares the leftover width with the other Fill columns.
                            if (item.AutoSize)
                                tmpTextColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                            else
                                tmpTextColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                            Columns.Add(tmpTextColumn);
                            break;

                        case NeElementTypen.Bild:
                            DataGridViewImageColumn tmpImageColumn = new DataGridViewImageColumn();
                            // A null NullValue makes image cells without a value draw nothing
                            // instead of the grid's default missing-image icon.
                            tmpImageColumn.DefaultCellStyle.NullValue = null;
                            tmpImageColumn.Visible = item.Visible;
                            tmpImageColumn.CellTemplate.Style.BackColor = SystemColors.Control;
                            tmpImageColumn.HeaderText = item.Bezeichnung;
                            tmpImageColumn.Name = item.Name;
                            // The image column takes its alignment from the template here; text
                            // cells get theirs per row in EintragHinzufuegen.
                            tmpImageColumn.CellTemplate.Style.Alignment = item.Ausrichtung;
                            if (item.AutoSize)
                                tmpImageColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                            else
                                tmpImageColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                            Columns.Add(tmpImageColumn);
                            break;

                        case NeElementTypen.Button:
                            DataGridViewButtonColumn tmpButtonColumn = new DataGridViewButtonColumn();
                            tmpButtonColumn.HeaderText = item.Bezeichnung;
                            tmpButtonColumn.Visible = item.Visible;
                            tmpButtonColumn.Name = item.Name;
                            tmpButtonColumn.CellTemplate.Style.BackColor = SystemColors.Control;
                            if (item.AutoSize)
                                tmpButtonColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                            else
                                tmpButtonColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                            Columns.Add(tmpButtonColumn);
                            break;
                    }
                }

                // Wenn der allererste Eintrag einer ListeEinträge eingefügt wird, soll der erste ListenEintrag markiert werden,
                // damit es sich wie bei einem GridView verhält
                if (Eintraege.Count > 0 && RowCount > 0)
                    OnCellClick(new DataGridViewCellEventArgs(0, 0));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Methode zum Auswählen eines bestimmten Listeneintrages einer IconListe
        /// </summary>
        /// <param name="pEintrag">Der Eintrag der ausgewählt werden soll</param>
        /// <param name="pClickEventsAusloesen">Gibt an ob das OnCellClick-Event ausgelöst werden soll</param>
        public void ListenEintragSelektieren(NcListenEintrag pEintrag, Boolean pClickEventsAusloesen)
        {
            // The row is found by entry name. If the entry has no row, nothing happens and the
            // current selection stays.
            var tmpRow = Rows.OfType<NcDataGridViewRow>().Where(r => r.ErrorText == pEintrag.Name).FirstOrDefault();

            if (tmpRow != null)
            {
                // With click events on, OnCellClick runs for column 0 of the row, which notifies
                // the entry, passing the previous selection, and the element in the first column.
                if (pClickEventsAusloesen)
                    OnCellClick(new DataGridViewCellEventArgs(0,Rows.IndexOf(tmpRow)));
                // Clearing and then selecting also raises OnSelectionChanged, which sets the same
                // field; the assignment below covers the case where that handler skipped it.
                ClearSelection();
                tmpRow.Selected = true;
                mSelektierterListenEintrag = pEintrag;
            }
        }

        #endregion
    }
}
