/*
 * Extends DataGridView to show NcDatensatz records as rows of a DataTable whose columns come from
 * field definitions found by reflection. FelderTKHinzufuegen collects the available fields into
 * mFelder. InitialeFelderkonfigurationFestlegen picks a default subset, and
 * KonfigurierteFelderLaden chooses between the stored field list and that default.
 * DatensaetzeHinzufuegen builds and binds the table, and the DataSourceChanged handler then sets
 * captions, visibility and read-only flags. Reading back maps row IDs to the kept records,
 * optionally limited to rows ticked in the DatensatzAuswahl checkbox column. Fields must be added
 * before the default subset is set and before records are loaded.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Reflection;
using System.ComponentModel;
using GalmeVio.Common.TKs;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.Filter.TOs;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.GUI.Steuerelemente.ExtendedDataGridView;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Helper;
using GalmeVio.Framework.General.Attribute;
using GalmeVio.Framework.Uebersetzungen;

namespace GalmeVio.Framework.GUI.Steuerelemente.ExtendedDataGridView

{
    /// <summary>
    /// The grid is mostly read-only: only boolean checkbox columns accept edits, and row content
    /// changes only through DatensaetzeHinzufuegen.
    /// </summary>
    public class NcExtendedDataGridView : DataGridView, NiHelpControl
    {


        /// <summary>
        /// Read when DatensaetzeHinzufuegen builds a table and when the menu is rebuilt, so a
        /// change shows only after the next load. The checkbox helpers at the end also check it.
        /// </summary>
        private Boolean mDatensatzAuswahl;

        /// <summary>
        /// Datensatzauswahl
        /// </summary>
        [Category("GalmeVio")]
        [Browsable(true)]
        [Description("Legt fest ob eine zusätzliche Spalte mit CheckBoxen eingefügt werden soll, mit der ausgewält werden kann ,welche Datensätze übertragen werden sollen.")]
        public Boolean DatensatzAuswahl
        {
            get { return mDatensatzAuswahl; }
            set { mDatensatzAuswahl = value; }
        }

        /// <summary>
        /// Used as the DefaultValue of the DatensatzAuswahl column, so true means every row starts
        /// ticked.
        /// </summary>
        private Boolean mDatensatzAuswahlStandardwert = true;

        /// <summary>
        /// DatensatzauswahlStandardwert
        /// </summary>
        [Browsable(true)]
        [Category("GalmeVio")]
        [Description("Legt fest welchen Standardwert die Datensatzauswahl haben soll.")]
        public Boolean DatensatzAuswahlStandardwert
        {
            get { return mDatensatzAuswahlStandardwert; }
            set { mDatensatzAuswahlStandardwert = value; }
        }

        /// <summary>
        /// One menu serves all right-clicks, and KontextMenueInitialisieren rebuilds its items to
        /// match DatensatzAuswahl.
        /// </summary>
        private ContextMenu mContextMenueDatensatzAuswahlHeader = new ContextMenu();

        /// <summary>
        /// Adds an auto-numbered first column on the next DatensaetzeHinzufuegen. Changing it does
        /// not alter a table that is already bound.
        /// </summary>
        private Boolean mNummerierung;

        /// <summary>
        /// Nummerierung
        /// </summary>
        [Category("GalmeVio")]
        [Browsable(true)]
        [Description("Legt fest ob eine zusätzliche Spalte mit eingefügt werden soll, in der eine Fortlaufende Nummerieung angezeigt wird.")]
        public Boolean Nummerierung
        {
            get { return mNummerierung; }
            set
            {
                mNummerierung = value;
            }
        }

        /// <summary>
        /// HelpID
        /// </summary>
        [Browsable(true)]
        [Category("GalmeVio")]
        [Description("Legt die ID fest unter der die Hilfe gesucht wird.")]
        public string HelpID { get; set; }

        /// <summary>
        /// EmbeddedHelpIDs
        /// </summary>
        [Category("GalmeVio")]
        [Browsable(true)]
        [Description("Legt die IDs fest unter denen die Embedded-Hilfe gesucht wird.")]
        public string[] EmbeddedHelpIDs { get; set; }

        /// <summary>
        /// OnlineHelpID
        /// </summary>
        [Category("GalmeVio")]
        [Description("Legt die OnlineHelpID fest unter der die Hilfe gesucht wird.")]
        [DefaultValue("leer")]
        [Browsable(true)]
        public string OnlineHelpID { get; set; }

        /// <summary>
        /// OnlineHelpID X Y Z Test
        /// </summary>
        [Browsable(true)]
        [Category("GalmeVio")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Description("Legt die neue OnlineHelp ID fest unter der die Hilfe gesucht wird.")]
        public string OnlineHelpIDXYZ { get; set; }

        /// <summary>
        /// Vorgang
        /// </summary>
        public NiVorgang Vorgang { get; set; }

        /// <summary>
        /// VorgangInstanz
        /// </summary>
        public string VorgangInstanz { get; set; }

        /// <summary>
        /// Datensaetze
        /// </summary>
        private List<NcDatensatz> mDatensaetze = new List<NcDatensatz>();

        /// <summary>
        /// mFelder
        /// </summary>
        private List<NcFeld> mFelder = new List<NcFeld>();

        /// <summary>
        /// mKonfigurierteFelder
        /// </summary>
        private List<NcFeld> mKonfigurierteFelder = new List<NcFeld>();

        /// <summary>
        /// mInitialeFelderKonfiguration
        /// </summary>
        private List<NcFeld> mInitialeFelderKonfiguration = new List<NcFeld>();

        /// <summary>
        /// Konstruktor
        /// </summary>
        public NcExtendedDataGridView()
        {
            // Rows come only from DatensaetzeHinzufuegen, so users cannot add, delete or resize
            // rows, but they may resize and reorder columns.
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeRows = false;
            this.AllowUserToResizeColumns = true;
            this.AllowUserToOrderColumns = true;
            this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // With visual header styles off, the header cell styles set on columns are drawn
            // instead of the system theme.
            this.EnableHeadersVisualStyles = false;
            this.MultiSelect = true;
            this.ReadOnly = false;
            this.RowHeadersVisible = false;
            // Whole-row selection is what GetSelektiertenDatensatz reads through SelectedRows and
            // the MarkierteReihen helpers read through Row.Selected.
            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            // Each DataTable column becomes a grid column with the same Name, which the
            // DataSourceChanged handler relies on to look up its Caption.
            this.AutoGenerateColumns = true;
            // Runs on every DataSource assignment, including the null assignment at the start of
            // DatensaetzeHinzufuegen, where it does nothing.
            this.DataSourceChanged += new EventHandler(DataGridViewDataSourceChangedEventHandler);
            // MouseClick is raised for clicks over cells as well as headers, so the menu opens on
            // a right-click anywhere in the grid.
            this.MouseClick += new MouseEventHandler(DataGridViewColumnHeaderMouseClickEventHandler);
            this.CurrentCellDirtyStateChanged += new EventHandler(NcDataGridView_CurrentCellDirtyStateChanged);

            this.DefaultCellStyle.SelectionBackColor = Color.FromArgb(181, 207, 112);
            this.DefaultCellStyle.SelectionForeColor = Color.Black;

            // DatensatzAuswahl still holds its default false here, so only the Listenkonfiguration
            // item is created. DatensaetzeHinzufuegen rebuilds the menu once the properties have
            // been set.
            this.KontextMenueInitialisieren();
        }

        /// <summary>
        /// DataGridViewDataSourceChangedEventHandler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void DataGridViewDataSourceChangedEventHandler(object sender, EventArgs e)
        {
            // Only DataTable sources are formatted, and a null source falls through.
            if (this.DataSource is DataTable)
            {
                DataTable tmpDataTable = this.DataSource as DataTable;

                // Spalten Parametrisieren
                foreach (DataGridViewColumn tmpColumn in this.Columns)
                {
                    // Spaltenname setzen, invisible setzen
                    if (tmpDataTable.Columns.Contains(tmpColumn.Name))
                    {
                        // TabellenSpaltenErzeugen gives the ID column the caption "Invisible". ID
                        // therefore stays in the grid for lookups but is hidden, and its header
                        // text becomes that caption.
                        if (tmpDataTable.Columns[tmpColumn.Name].Caption == "Invisible") { tmpColumn.Visible = false; }
                        // Grid columns whose Name has no matching table column keep their header
                        // text.
                        tmpColumn.HeaderText = tmpDataTable.Columns[tmpColumn.Name].Caption;
                    }

                    // Only boolean columns such as DatensatzAuswahl stay editable, and every other
                    // column is made read-only.
                    if (tmpColumn is DataGridViewCheckBoxColumn)
                    {
                        tmpColumn.Width = 45;
                        tmpColumn.ReadOnly = false;
                        tmpColumn.SortMode = DataGridViewColumnSortMode.Automatic;
                        tmpColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                        tmpColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                        ((DataGridViewCheckBoxColumn)tmpColumn).TrueValue = true;
                        ((DataGridViewCheckBoxColumn)tmpColumn).FalseValue = false;
                    }
                    else
                    {
                        tmpColumn.ReadOnly = true;
                    }
                    // This runs after the checkbox branch, so the numbering column ends up
                    // read-only and sized to its content.
                    if (tmpColumn.Name == "Nummerierung")
                    {
                        tmpColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;                        
                        tmpColumn.ReadOnly = true;
                    }
                }
            }
        }

        /// <summary>
        /// DataGridViewColumnHeaderMouseClickEventHandler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGridViewColumnHeaderMouseClickEventHandler(object sender, MouseEventArgs e)
        {

            // A right-click shows the menu at the pointer, and other buttons pass through to
            // normal selection.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)  // Nur bei Rechtsklick
            {
                // Kontextmenü Anzeigen
                this.mContextMenueDatensatzAuswahlHeader.Show(this, e.Location);
            }

        }

        /// <summary>
        /// ContextMenueItemClickEventHandler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ContextMenueItemClickEventHandler(object sender, EventArgs e)
        {
            // Dispatches on the MenuItem.Name set in KontextMenueInitialisieren. Separators get no
            // Click handler, and any other name does nothing.
            if (sender is MenuItem)
            {
                MenuItem tmpMenuItem = (MenuItem)sender;

                switch (tmpMenuItem.Name)
                {
                    case "AktivierenItem": AlleReihenSelektieren(); break;
                    case "DeaktivierenItem": AlleReihenDeSelektieren(); break;                    
                    case "SelektierteItemsAktivieren": MarkierteReihenSelektieren(); break;
                    case "SelektierteItemsDeaktivieren": MarkierteReihenDeSelektieren(); break;
                    // Opens the field dialog, then reloads the columns and rebuilds the table.
                    case "Listenkonfiguration": KonfigurationAnzeigen(); break;
                }
            }
        }

        /// <summary>
        /// NcDataGridView_CurrentCellDirtyStateChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NcDataGridView_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // A checkbox click leaves the cell dirty until the cell loses focus. Committing at
            // once writes the value to the DataTable, so GetDatensaetzeFromDataSource sees the
            // current tick state.
            if ((this.CurrentCell != null) && ((this.CurrentCell.ValueType == typeof(Boolean))))
            {
                this.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// OnCreateControl
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // In the designer the help handler is not attached.
            if (this.DesignMode || (LicenseManager.UsageMode == LicenseUsageMode.Designtime)) return;

            HelpRequested += NcEnvironment.Hilfe.HilfeEventHandler;
        }

        /// <summary>
        /// KontextMenueInitialisieren
        /// </summary>
        private void KontextMenueInitialisieren()
        {
            // Clearing first lets this run again after each load without duplicating items.
            this.mContextMenueDatensatzAuswahlHeader.MenuItems.Clear();

            // The four tick/untick items and their separators appear only when the checkbox column
            // exists.
            if (this.DatensatzAuswahl)
            {
                MenuItem tmpAktivierenItem = new MenuItem(Texte.ID_156);
                tmpAktivierenItem.Name = "AktivierenItem";
                tmpAktivierenItem.Click += new EventHandler(ContextMenueItemClickEventHandler);
                this.mContextMenueDatensatzAuswahlHeader.MenuItems.Add(tmpAktivierenItem);
                MenuItem tmpDeaktivierenItem = new MenuItem(Texte.ID_157);
                tmpDeaktivierenItem.Name = "DeaktivierenItem";
                tmpDeaktivierenItem.Click += new EventHandler(ContextMenueItemClickEventHandler);
                this.mContextMenueDatensatzAuswahlHeader.MenuItems.Add(tmpDeaktivierenItem);
                // A MenuItem with the caption "-" is drawn as a separator line.
                MenuItem tmpSeparator = new MenuItem("-");
                this.mContextMenueDatensatzAuswahlHeader.MenuItems.Add(tmpSeparator);
                MenuItem tmpSelektierteAktivierenItem = new MenuItem(Texte.ID_158);
                tmpSelektierteAktivierenItem.Name = "SelektierteItemsAktivieren";
                tmpSelektierteAktivierenItem.Click += new EventHandler(ContextMenueItemClickEventHandler);
                this.mContextMenueDatensatzAuswahlHeader.MenuItems.Add(tmpSelektierteAktivierenItem);
                MenuItem tmpSelektierteDeaktivierenItem = new MenuItem(Texte.ID_159);
                tmpSelektierteDeaktivierenItem.Name = "SelektierteItemsDeaktivieren";                
                tmpSelektierteDeaktivierenItem.Click += new EventHandler(ContextMenueItemClickEventHandler);
                this.mContextMenueDatensatzAuswahlHeader.MenuItems.Add(tmpSelektierteDeaktivierenItem);
                MenuItem tmpSeparatorDeaktivieren = new MenuItem("-");
                this.mContextMenueDatensatzAuswahlHeader.MenuItems.Add(tmpSeparatorDeaktivieren);
            }            

            // The configuration item is added whether or not DatensatzAuswahl is set.
            MenuItem tmpListenkonfiguration = new MenuItem(Texte.ID_326);
            tmpListenkonfiguration.Name = "Listenkonfiguration";
            tmpListenkonfiguration.Click += new EventHandler(ContextMenueItemClickEventHandler);
            this.mContextMenueDatensatzAuswahlHeader.MenuItems.Add(tmpListenkonfiguration);
        }

        /// <summary>
        /// FelderTKHinzufuegen
        /// </summary>
        /// <param name="pConfigTK"></param>
        /// <param name="pConfigTo"></param>
        /// <param name="pTkNameAnzeigen"></param>
        public void FelderTKHinzufuegen(NiTk pConfigTK, NiTo pConfigTo, Boolean pTkNameAnzeigen)
        {
            // No instance is passed, so when the prefix is on, headers use the TK name.
            this.FelderTKHinzufuegen(pConfigTK, pConfigTo, pTkNameAnzeigen, null);
        }

        /// <summary>
        /// Felder des Haupt-TOs: ohne TK-Prefix in der Überschrift.
        /// </summary>
        public void FelderTKHinzufuegen(NiTk pConfigTK, NiTo pConfigTo)
        {
            // No instance and no prefix, so headers show only the field label.
            this.FelderTKHinzufuegen(pConfigTK, pConfigTo, false, null);
        }

        public void FelderTKHinzufuegen(NiTk pConfigTK, NiTo pConfigTo, NeInstanzTypen pInstanz)
        {
            // Forces the prefix on, and the instance's enum name takes the place of the TK name in
            // the header.
            this.FelderTKHinzufuegen(pConfigTK, pConfigTo, true, pInstanz);
        }

        private void FelderTKHinzufuegen(NiTk pConfigTK, NiTo pConfigTo, Boolean pTkNameAnzeigen, NeInstanzTypen? pInstanz)
        {
            // A null TK adds nothing. pConfigTo is dereferenced below, so it must be non-null
            // whenever a TK is given.
            if (pConfigTK == null) { return; }

            Type tmpTKType = pConfigTK.GetType();
            Type tmpTOType = pConfigTo.GetType();

            // The TO properties are listed once, so each TK property can look up its same-named TO
            // property for a display label.
            List<PropertyInfo> tmpTOPropertyInfos = tmpTOType.GetProperties().ToList<PropertyInfo>();

            // Per Reflektion die PropertyInfos der Eigenschaften ermitteln
            foreach (PropertyInfo tmpTKPropertyInfo in tmpTKType.GetProperties())
            {
                // NcTo-Feld erstellen
                NcFeld tmpFeld = new NcFeld();

                // Name des TKs
                tmpFeld.TkName = tmpTKType.Name.Replace("NcTk", "");

                // TK-Prefix in der Überschrift ja/nein
                tmpFeld.TkNameAnzeigen = pTkNameAnzeigen;

                // Null for the public overloads that take no instance.
                tmpFeld.Instanz = pInstanz;

                // Prüfen ob es sich um einen relevanten Typ handelt
                if(tmpTKPropertyInfo.PropertyType == typeof(NeToMemberStatus))
                {
                    // Relevante Member nach Typ ermitteln
                    NeToMemberStatus tmpStatus = (NeToMemberStatus)tmpTKPropertyInfo.GetValue(pConfigTK, null);                    
                    // Only members marked Gesetzt or Transferieren become fields. Any other
                    // status leaves the property out.
                    if (tmpStatus == NeToMemberStatus.Gesetzt || tmpStatus == NeToMemberStatus.Transferieren)
                    {
                        // Feldname übernehmen
                        tmpFeld.Feldname = tmpTKPropertyInfo.Name;

                        // TK and TO properties are paired by name. A TK property with no TO
                        // counterpart still becomes a field, only without a label.
                        PropertyInfo tmpTOProperty = tmpTOPropertyInfos.Where(p => p.Name == tmpTKPropertyInfo.Name).FirstOrDefault();

                        if (tmpTOProperty != null && tmpTOProperty.IsDefined(typeof(NaFeldInformation), true))
                        {
                            Object[] tmpAttributes = tmpTOProperty.GetCustomAttributes(typeof(NaFeldInformation), true);
                            // An empty AngezeigterName leaves Feldbezeichnung unset, and
                            // TabellenSpaltenErzeugen then falls back to Feldname.
                            if (!String.IsNullOrEmpty(((NaFeldInformation)tmpAttributes[0]).AngezeigterName))
                            {
                                tmpFeld.Feldbezeichnung = ((NaFeldInformation)tmpAttributes[0]).AngezeigterName;
                            }
                        }

                        // Fields are unique by KompletterFeldname. A repeat call, or a second TK
                        // yielding the same name, keeps the first entry with its label and prefix
                        // settings.
                        NcFeld tmpVorhandenesFeld = this.mFelder.Where(f => f.KompletterFeldname == tmpFeld.KompletterFeldname).FirstOrDefault();

                        if (tmpVorhandenesFeld == null)
                        {
                            // In Collection übernehmen
                            this.mFelder.Add(tmpFeld);
                        }
                    }
                }              
            }
        }

        /// <summary>
        /// InitialeFelderkonfigurationFestlegen
        /// </summary>
        public void InitialeFelderkonfigurationFestlegen(List<String> pFeldeNamen)
        {
            // Replaces the default subset. Names not found in mFelder are dropped silently, so
            // call this after FelderTKHinzufuegen. The order of pFeldeNamen becomes column order
            // when no stored list exists.
            this.mInitialeFelderKonfiguration.Clear();

            foreach (String tmpFeldName in pFeldeNamen)
            {
                NcFeld tmpFeld = this.mFelder.Where(f => f.KompletterFeldname == tmpFeldName).FirstOrDefault();
                if (tmpFeld != null)
                {
                    // Holds the same NcFeld instances as mFelder, not copies.
                    this.mInitialeFelderKonfiguration.Add(tmpFeld);
                }
            }
        }

        /// <summary>
        /// KonfigurationAnzeigen
        /// </summary>
        public void KonfigurationAnzeigen()
        {
            // The dialog gets all available fields, the default subset and the Vorgang pair, and
            // ShowDialog blocks until it closes.
            NcExtendedDataGridViewConfig tmpDataGridViewConfig = new NcExtendedDataGridViewConfig(this.mFelder, this.mInitialeFelderKonfiguration, this.Vorgang, this.VorgangInstanz);
            tmpDataGridViewConfig.ShowDialog();

            // The resulting field list is read back through NcPropExtendedDataGridView, not from
            // the dialog object.
            this.KonfigurierteFelderLaden();

            // With no loaded records nothing is rebuilt, and the new columns apply at the next
            // load.
            if (this.mDatensaetze.Count > 0)
            {
                // A copy is passed because DatensaetzeHinzufuegen clears mDatensaetze before
                // reading its argument. Passing the list itself would empty it and show no rows.
                this.DatensaetzeHinzufuegen(this.mDatensaetze.ToArray().ToList<NcDatensatz>());
            }
        }

        /// <summary>
        /// KonfigurierteFelderLaden
        /// </summary>
        private void KonfigurierteFelderLaden()
        {
            // Built from Vorgang and VorgangInstanz, it supplies the stored field names through
            // Felder.
            NcPropExtendedDataGridView tmpConfigProp = new NcPropExtendedDataGridView(this.Vorgang, this.VorgangInstanz);

            this.mKonfigurierteFelder.Clear();

            // A non-empty stored list wins, and only an empty one brings in the default subset.
            if (tmpConfigProp.Felder.Count > 0)
            {
                NcFeld tmpKonfigurierteFelderVorhanden;
                foreach (String tmpKonfiguriertesFeld in tmpConfigProp.Felder)
                {
                    tmpKonfigurierteFelderVorhanden = this.mFelder.Where(f => f.KompletterFeldname == tmpKonfiguriertesFeld).FirstOrDefault();
                    // Stored names with no matching field are skipped, and each field is added
                    // once, in stored order. Example: stored [A, X, A] with X unknown gives [A].
                    if (tmpKonfigurierteFelderVorhanden != null && !this.mKonfigurierteFelder.Contains(tmpKonfigurierteFelderVorhanden))
                    {
                        this.mKonfigurierteFelder.Add(tmpKonfigurierteFelderVorhanden);
                    }
                }
            }
            else
            {
                // A copy, not the same list: otherwise the Clear above would also empty
                // mInitialeFelderKonfiguration on a later call.
                this.mKonfigurierteFelder = this.mInitialeFelderKonfiguration.ToArray().ToList<NcFeld>();
            }
        }

        /// <summary>
        /// DatensaetzeHinzufuegen
        /// </summary>
        public void DatensaetzeHinzufuegen(List<NcDatensatz> pDatensaetze)
        {
            // Unbinding first clears the grid, and the DataSourceChanged handler ignores the null.
            this.DataSource = null;

            // mDatensaetze always holds exactly the records of the current table and is used to
            // map row IDs back to records.
            this.mDatensaetze.Clear();

            // An empty list leaves the grid unbound, so GetDatensaetzeFromDataSource returns null
            // and the menu is not rebuilt.
            if (pDatensaetze.Count > 0)
            {
                DataTable tmpDataTable = new DataTable();
                DataRow tmpDatenReihe = null;
                // Yields the hidden ID column followed by one column per configured field.
                List<DataColumn> tmpDataTableCollection = TabellenSpaltenErzeugen();
                tmpDataTable.Columns.AddRange(tmpDataTableCollection.ToArray());

                if (this.Nummerierung)
                {
                    // An Int64 auto-increment from 1 in steps of 1, so three records get 1, 2 and
                    // 3 in input order.
                    DataColumn tmpNummerierung = new DataColumn("Nummerierung", Type.GetType("System.Int64"));
                    tmpNummerierung.AutoIncrement = true;
                    tmpNummerierung.AutoIncrementSeed = 1;
                    tmpNummerierung.AutoIncrementStep = 1;
                    // The empty caption becomes an empty header through the DataSourceChanged
                    // handler.
                    tmpNummerierung.Caption = "";
                    tmpDataTable.Columns.Add(tmpNummerierung);
                    tmpNummerierung.SetOrdinal(0);
                }

                foreach (NcDatensatz tmpDatensatz in pDatensaetze)
                {
                    tmpDatenReihe = tmpDataTable.NewRow();
                    // Fills ID and every column whose name matches a TO property. Other columns
                    // stay empty.
                    DatenreiheBefuellen(ref tmpDatenReihe, ref tmpDataTable, tmpDatensatz);
                    tmpDataTable.Rows.Add(tmpDatenReihe);

                    this.mDatensaetze.Add(tmpDatensatz);
                }

                if (this.DatensatzAuswahl)
                {
                    // Added only after all rows exist. Its DefaultValue gives each row its
                    // starting tick state.
                    DataColumn tmpDatensatzAuswahl = new DataColumn("DatensatzAuswahl", typeof(bool));
                    tmpDatensatzAuswahl.DefaultValue = this.DatensatzAuswahlStandardwert;
                    tmpDatensatzAuswahl.Caption = "[x]";
                    tmpDataTable.Columns.Add(tmpDatensatzAuswahl);
                    // With both options the order is Nummerierung, DatensatzAuswahl, ID, then the
                    // configured fields. Without numbering, the checkbox column comes first.
                    if (this.Nummerierung)
                    {
                        tmpDatensatzAuswahl.SetOrdinal(1);
                    }
                    else
                    {
                        tmpDatensatzAuswahl.SetOrdinal(0);
                    }
                }

                // Binding raises DataSourceChanged, which applies the captions, hides ID and sets
                // the read-only flags.
                this.DataSource = tmpDataTable;
                // Rebuilt now so the tick/untick items match the current DatensatzAuswahl value.
                this.KontextMenueInitialisieren();
            }
        }

        /// <summary>
        /// TabellenSpalten aus mKonfigurierteFelder erzeugen
        /// </summary>
        /// <returns></returns>
        private List<DataColumn> TabellenSpaltenErzeugen()
        {
            // Loads the configuration lazily. If both the stored list and the default are empty,
            // the table gets only the ID column.
            if (this.mKonfigurierteFelder.Count <= 0)
            {
                KonfigurierteFelderLaden();
            }

            List<DataColumn> tmpDataTableCollection = new List<DataColumn>();

            DataColumn tmpDataTableColumn = null;

            // Erstelle TO TK ID Spalten
            tmpDataTableColumn = new DataColumn("ID");
            // A DataColumn built with only a name has type String, so IDs are stored as text and
            // converted back to Int64 when read.
            tmpDataTableColumn.Caption = "Invisible";
            tmpDataTableCollection.Add(tmpDataTableColumn);

            foreach (NcFeld tmpFeld in this.mKonfigurierteFelder)
            {
                // DatenfelderBefuellen fills this column only if KompletterFeldname equals a name
                // of the form Prefix->Property; otherwise the column stays empty.
                tmpDataTableColumn = new DataColumn(tmpFeld.KompletterFeldname);

                // The label is Feldbezeichnung when set, otherwise Feldname.
                String tmpFeldBezeichnung = tmpFeld.Feldname;

                if (!String.IsNullOrEmpty(tmpFeld.Feldbezeichnung))
                {
                    tmpFeldBezeichnung = tmpFeld.Feldbezeichnung;
                }

                // With the prefix on, the header has two lines, and an instance's enum name
                // replaces the TK name. Example: TkName Adresse and label Ort give "Adresse",
                // newline, "Ort".
                if (tmpFeld.TkNameAnzeigen)
                {
                    if (tmpFeld.Instanz != null)
                    {
                        tmpDataTableColumn.Caption = String.Format("{0}{1}{2}", tmpFeld.Instanz.Value.ToString(), Environment.NewLine, tmpFeldBezeichnung);
                    }
                    else
                    {
                        tmpDataTableColumn.Caption = String.Format("{0}{1}{2}", tmpFeld.TkName, Environment.NewLine, tmpFeldBezeichnung);
                    }
                }
                else
                {
                    tmpDataTableColumn.Caption = tmpFeldBezeichnung;
                }
                tmpDataTableCollection.Add(tmpDataTableColumn);
            }
            return tmpDataTableCollection;
        }

        /// <summary>
        /// DatenreiheBefuellen
        /// </summary>
        /// <param name="pDatenReihe"></param>
        /// <param name="pDataTable"></param>
        /// <param name="pDatensatz"></param>
        private void DatenreiheBefuellen(ref DataRow pDatenReihe, ref DataTable pDataTable, NcDatensatz pDatensatz)
        {
            // ID feststellen
            if (pDatensatz.HauptTo != null)
            {
                // A record without HauptTo leaves ID empty. GetDatensaetzeFromDataSource skips
                // such rows.
                pDatenReihe["ID"] = pDatensatz.HauptTo.ID;
            }

            // Each TO in TOListe fills the columns prefixed with its TO type name.
            if (pDatensatz.TOListe != null)
            {
                foreach (NiTo tmpTO in pDatensatz.TOListe)
                {
                    DatenfelderBefuellen(pDatenReihe, pDataTable, tmpTO, null);
                }
            }

            // Instance TOs are prefixed by their key instead, so two TOs of the same type can fill
            // separate columns.
            if (pDatensatz.InstanzTOListe != null)
            {
                foreach (KeyValuePair<NeInstanzTypen, NiTo> tmpTO in pDatensatz.InstanzTOListe)
                {
                    DatenfelderBefuellen(pDatenReihe, pDataTable, tmpTO.Value, tmpTO.Key);
                }
            }
        }

        /// <summary>
        /// Writes a TO's public property values into the row by column name, and uses no grid
        /// state.
        /// </summary>
        private static void DatenfelderBefuellen(DataRow pDatenReihe, DataTable pDataTable, NiTo pTo, NeInstanzTypen? pInstanz)
        {
            PropertyInfo[] tmpPropertyInfos = pTo.GetType().GetProperties();

            Type tmpTOType = pTo.GetType();

            // Walks up to the class derived directly from NcTo, or to one derived directly from
            // Object, so a subclass fills the same columns as its base TO. Example: a type
            // deriving from NcToAdresse, which derives from NcTo, yields the prefix Adresse.
            while (true)
            {
                if (tmpTOType.BaseType == typeof(NcTo)) { break; }
                if (tmpTOType == null || tmpTOType.BaseType == typeof(Object)) { break; }
                tmpTOType = tmpTOType.BaseType;
            }

            String tmpTOName = tmpTOType.Name.Replace("NcTo", "");

            String tmpColumn = string.Empty;

            // Alle Eigenschaften nach welche mit einem Namen mit relevantem TO-Prefix bestücken.
            foreach (PropertyInfo tmpPropertyInfo in tmpPropertyInfos)
            {
                // Properties marked NaInnerToInformation are never written.
                if (!tmpPropertyInfo.IsDefined(typeof(NaInnerToInformation), true))
                {
                    if (pInstanz == null)
                    {
                        // Example: TO prefix Adresse and property Ort give the column
                        // Adresse->Ort.
                        tmpColumn = String.Format("{0}->{1}", tmpTOName, tmpPropertyInfo.Name);
                    }
                    else
                    {
                        tmpColumn = String.Format("{0}->{1}", pInstanz.Value.ToString(), tmpPropertyInfo.Name);
                    }
                    // Properties without a matching column are skipped, so the table's columns
                    // decide what is shown.
                    if (pDataTable.Columns.Contains(tmpColumn))
                    {
                        pDatenReihe[tmpColumn] = tmpPropertyInfo.GetValue(pTo, null);
                    }
                }
            }
        }

        /// <summary>
        /// GetDatensaetzeFromDataSource
        /// </summary>
        /// <returns></returns>
        public List<NcDatensatz> GetDatensaetzeFromDataSource()
        {
            // Returns null, not an empty list, when no table is bound, for example before the
            // first load or after an empty one.
            if (!(this.DataSource is System.Data.DataTable)) { return null; }

            DataTable tmpDataTable = this.DataSource as DataTable;

            List<NcDatensatz> tmpDatensaetze = new List<NcDatensatz>();

            foreach (DataRow tmpDataRow in tmpDataTable.Rows)
            {
                // Every row counts when DatensatzAuswahl is off or the table lacks the checkbox
                // column. Otherwise only ticked rows count.
                if (!this.DatensatzAuswahl || !tmpDataTable.Columns.Contains("DatensatzAuswahl") || Convert.ToBoolean(tmpDataRow["DatensatzAuswahl"]))
                {
                    // An empty ID, as from a record without HauptTo, is read with -1 passed as the
                    // fallback.
                    Int64 tmpID = NcCastHelper.ConvertTo<Int64>(tmpDataRow["ID"], -1);
                    // Rows whose ID matches no kept record are left out. The result follows
                    // DataTable.Rows order, which sorting the grid does not change.
                    NcDatensatz tmpDatensatz = this.mDatensaetze.Where(d => d.ID == tmpID).FirstOrDefault();

                    if (tmpDatensatz != null)
                    {
                        tmpDatensaetze.Add(tmpDatensatz);
                    }
                }
            }
            return tmpDatensaetze;
        }

        /// <summary>
        /// GetHauptTOsFromDataSource
        /// </summary>
        /// <typeparam name="C"></typeparam>
        /// <returns></returns>
        public List<C> GetHauptTOsFromDataSource<C>()
        {
            List<NcDatensatz> tmpDatensaetze = GetDatensaetzeFromDataSource();
            List<C> tmpResults = new List<C>();
            // An unbound grid yields an empty list here, unlike the null from
            // GetDatensaetzeFromDataSource.
            if (tmpDatensaetze == null) { return tmpResults; }

            foreach(NcDatensatz tmpDatensatz in tmpDatensaetze)
            {
                // The cast through Object throws InvalidCastException if a HauptTo is not a C.
                tmpResults.Add((C)(Object)tmpDatensatz.HauptTo);
            }

            return tmpResults;
        }

        /// <summary>
        /// GetSelektiertenDatensatz
        /// </summary>
        /// <returns></returns>
        public NcDatensatz GetSelektiertenDatensatz()
        {
            if (!(this.DataSource is System.Data.DataTable)) { return null; }
            // Zero or several highlighted rows give null.
            if (this.SelectedRows.Count != 1) { return null; }

            // Cells["ID"] works because ID stays in the grid as a hidden column.
            Int64 tmpToID = NcCastHelper.ConvertTo<Int64>(this.SelectedRows[0].Cells["ID"].Value, -1);
            // -1 stands for an empty or unconvertible ID.
            if (tmpToID == -1) { return null;}
            return this.mDatensaetze.Where(d => d.ID == tmpToID).FirstOrDefault();
        }

        /// <summary>
        /// SetSelektiertesTO
        /// </summary>
        /// <param name="pTo"></param>
        public void SetSelektiertesTO(NiTo pTo)
        {
            if (!(this.DataSource is System.Data.DataTable) || !(this.DataSource as System.Data.DataTable).Columns.Contains("ID")) { return; }

            foreach (DataGridViewRow tmpDataRow in this.Rows)
            {
                // Compares IDs as strings because the ID column is text. Matching rows are added
                // to the selection without clearing rows already selected.
                if (tmpDataRow.Cells["ID"].Value.ToString() == pTo.ID.ToString())
                {
                    tmpDataRow.Selected = true;
                }
            }
        }

        /// <summary>
        /// AlleReihenSelektieren
        /// </summary>
        public void AlleReihenSelektieren()
        {
            // These four helpers write the DatensatzAuswahl checkbox cells, and the values pass
            // through to the bound DataTable. They do nothing when the option is off.
            if (DatensatzAuswahl)
            {
                foreach (DataGridViewRow tmpDataRow in this.Rows)
                {
                    tmpDataRow.Cells["DatensatzAuswahl"].Value = true;
                }
            }
        }

        /// <summary>
        /// AlleReihenDeSelektieren
        /// </summary>
        public void AlleReihenDeSelektieren()
        {
            if (DatensatzAuswahl)
            {
                foreach (DataGridViewRow tmpDataRow in this.Rows)
                {
                    tmpDataRow.Cells["DatensatzAuswahl"].Value = false;
                }
            }
        }

        /// <summary>
        /// MarkierteReihenSelektieren
        /// </summary>
        public void MarkierteReihenSelektieren()
        {
            if(DatensatzAuswahl)
            {
                foreach (DataGridViewRow tmpDataRow in this.Rows)
                {
                    // Selected means highlighted by the user, while the checkbox is what
                    // GetDatensaetzeFromDataSource reads.
                    if (tmpDataRow.Selected)
                    {
                        tmpDataRow.Cells["DatensatzAuswahl"].Value = true;
                    }
                }               
            }
        }

        /// <summary>
        /// MarkierteReihenDeSelektieren
        /// </summary>
        public void MarkierteReihenDeSelektieren()
        {
            if (DatensatzAuswahl)
            {
                foreach (DataGridViewRow tmpDataRow in this.Rows)
                {
                    // Only highlighted rows are unticked, and the rest keep their state.
                    if (tmpDataRow.Selected)
                    {
                        tmpDataRow.Cells["DatensatzAuswahl"].Value = false;
                    }
                }
            }
        }
    }
}
