/*
 * Shows arrays of transfer objects in a grid by building a DataTable from them through reflection.
 * SetTOsAsDataSource derives the columns from the objects' properties, their Tk member status and
 * their attributes, and fills one row per object, flattening inner objects into prefixed columns.
 * It keeps each object in a dictionary keyed by its ID and then binds the table. The
 * DataSourceChanged handler turns column captions into headers, hides columns captioned
 * "Invisible" and makes every column except check boxes read-only. The Get methods map rows back
 * to the stored objects through the ID column. An optional number column and a check box column
 * mark which rows GetTOsFromDataSource returns; the check boxes are toggled through a right-click
 * menu or the public select methods.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalmeVio.Common.TOs;
using System.Data;
using System.ComponentModel;
using GalmeVio.Framework.General.Helper;
using System.Reflection;
using GalmeVio.Framework.General.Attribute;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Common.TKs;
using GalmeVio.Common.Enumerations;
using System.Drawing;
using GalmeVio.Framework.General;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    /// <summary>
    /// Grid control that also carries help IDs; the help handler is attached in OnCreateControl.
    /// </summary>
    public class NcDataGridView : DataGridView, NiHelpControl
    {
        /// <summary>
        /// Read only when SetTOsAsDataSource runs, so changing it affects the next call and not the
        /// table already bound; it also gates the context menu and the four select methods.
        /// </summary>
        private bool mDatensatzAuswahl;
        /// <summary>
        /// Starting value of every check box in the DatensatzAuswahl column; it is applied as that
        /// column's DefaultValue.
        /// </summary>
        private bool mDatensatzAuswahlStandardwert = true;
        /// <summary>
        /// When set, SetTOsAsDataSource adds an auto-incrementing "Nummerierung" column at position
        /// 0.
        /// </summary>
        private bool mNummerierung;
        /// <summary>
        /// Built once in the constructor; item positions 0, 1, 3 and 4 are the indices that
        /// ContextMenueItemClickEventHandler switches on.
        /// </summary>
        private ContextMenu mContextMenueDatensatzAuswahlHeader = new ContextMenu();
        /// <summary>
        /// Maps each object's ID to the object itself; the grid holds only the property values, and
        /// the Get methods use this map to return the real instances.
        /// </summary>
        private Dictionary<long, object> mTOs = new Dictionary<long, object>();

        [Browsable(true)]
        [Category("GalmeVio")]
        [Description( "Legt fest ob eine zusätzliche Spalte mit CheckBoxen eingefügt werden soll, mit der ausgewält werden kann ,welche Datensätze übertragen werden sollen.")]
        public bool DatensatzAuswahl
        {
            get { return mDatensatzAuswahl; }
            set { mDatensatzAuswahl = value; }
        }

        [Category("GalmeVio")]
        [Browsable(true)]
        [Description("Legt fest welchen Standardwert die Datensatzauswahl haben soll.")]
        public bool DatensatzAuswahlStandardwert
        {
            get { return mDatensatzAuswahlStandardwert; }
            set { mDatensatzAuswahlStandardwert = value; }
        }

        [Browsable(true)]
        [Category("GalmeVio")]
        [Description("Legt fest ob eine zusätzliche Spalte mit eingefügt werden soll, in der eine Fortlaufende Nummerieung angezeigt wird.")]
        public bool Nummerierung
        {
            get { return mNummerierung; }
            set { mNummerierung = value; }
        }

        [Browsable(true)]
        [Category("GalmeVio")]
        [Description("Legt die ID fest unter der die Hilfe gesucht wird.")]
        public string HelpID { get; set; }

        [Category("GalmeVio")]
        [Browsable(true)]
        [Description("Legt die IDs fest unter denen die Embedded-Hilfe gesucht wird.")]
        public string[] EmbeddedHelpIDs { get; set; }

        /// <summary>
        /// DefaultValue only tells the designer which value not to serialize; the auto property
        /// itself still starts as null.
        /// </summary>
        [DefaultValue("leer")]
        [Category("GalmeVio")]
        [Browsable(true)]
        [Description("Legt die OnlineHelpID fest unter der die Hilfe gesucht wird.")]
        public string OnlineHelpID { get; set; }

        /// <summary>
        /// Hidden from designer serialization, so values set in the designer are not written into
        /// generated code.
        /// </summary>
        [Description("Legt die neue OnlineHelp ID fest unter der die Hilfe gesucht wird.")]
        [Browsable(true)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [Category("GalmeVio")]
        public string OnlineHelpIDXYZ { get; set; }

        public NcDataGridView()
        {
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            AllowUserToResizeColumns = true;
            AllowUserToOrderColumns = true;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            EnableHeadersVisualStyles = false;
            MultiSelect = true;
            ReadOnly = false;
            RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Fires again when SetTOsAsDataSource binds the new table, which is when the headers
            // and the read-only flags are applied.
            DataSourceChanged += new EventHandler(DataGridViewDataSourceChangedEventHandler);
            // Raised for right clicks anywhere in the grid; the handler does not test whether the
            // click hit a header.
            this.MouseClick += new MouseEventHandler(DataGridViewColumnHeaderMouseClickEventHandler);
            // Together with the next handler, this makes a check box click reach the bound
            // DataTable at once instead of after the cell loses focus.
            CurrentCellDirtyStateChanged += new EventHandler(NcDataGridView_CurrentCellDirtyStateChanged);
            CellContentClick += new DataGridViewCellEventHandler(NcDataGridView_CellContentClick);

            DefaultCellStyle.SelectionBackColor = Color.FromArgb(181, 207, 112);
            DefaultCellStyle.SelectionForeColor = Color.Black;

            // Must run before the first right click, because the menu items are only created here.
            KontextMenueInitialisieren();
        }

        public void DataGridViewDataSourceChangedEventHandler(object sender, EventArgs e)
        {
            // Only tables built by SetTOsAsDataSource or bound from outside are handled; setting
            // DataSource to null also raises this event and is ignored here.
            if (DataSource is DataTable)
            {
                DataTable lDataTable = DataSource as DataTable;
                foreach (DataGridViewColumn iDataGridViewColumn in Columns)
                {
                    if (lDataTable.Columns.Contains(iDataGridViewColumn.Name))
                    {
                        // "Invisible" is the marker caption that TabellenSpaltenErzeugen sets for
                        // hidden fields and the ID column.
                        if (lDataTable.Columns[iDataGridViewColumn.Name].Caption == "Invisible")
                        {
                            iDataGridViewColumn.Visible = false;
                        }
                        // Caption becomes the header, so an inner object's "Kunde\nName" caption
                        // gives a two-line header.
                        iDataGridViewColumn.HeaderText = lDataTable.Columns[iDataGridViewColumn.Name].Caption;
                    }

                    // Bool columns come through as check box columns; these are the only ones left
                    // editable, so the DatensatzAuswahl flags can be clicked.
                    if (iDataGridViewColumn is DataGridViewCheckBoxColumn)
                    {
                        iDataGridViewColumn.Width = 45;
                        iDataGridViewColumn.ReadOnly = false;
                        iDataGridViewColumn.SortMode = DataGridViewColumnSortMode.Automatic;
                        iDataGridViewColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                        iDataGridViewColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                        ((DataGridViewCheckBoxColumn)iDataGridViewColumn).TrueValue = true;
                        ((DataGridViewCheckBoxColumn)iDataGridViewColumn).FalseValue = false;
                    }
                    else
                    {
                        iDataGridViewColumn.ReadOnly = true;
                    }

                    // The number column is Int64, so the branch above already made it read-only;
                    // this sets its width to fit every number.
                    if(iDataGridViewColumn.Name == "Nummerierung")
                    {
                        iDataGridViewColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                        iDataGridViewColumn.ReadOnly = true;
                    }
                }
            }
        }

        private void DataGridViewColumnHeaderMouseClickEventHandler(object sender, MouseEventArgs e)
        {
            // Three conditions must all hold: a right click, the check box column exists in the
            // grid, and the feature is enabled.
            if(e.Button == MouseButtons.Right && Columns.Contains("DatensatzAuswahl") && DatensatzAuswahl)
            {
                mContextMenueDatensatzAuswahlHeader.Show(this, e.Location);
            }
        }

        void ContextMenueItemClickEventHandler(object sender, EventArgs e)
        {
            // Public select methods index the "DatensatzAuswahl" cell directly, so the menu stops
            // here when that column is absent.
            if (!Columns.Contains("DatensatzAuswahl")) 
                return;
            
            if (sender is MenuItem)
            {
                MenuItem lMenuItem = (MenuItem)sender;

                // Index 2 is the separator, which has no click handler, so only 0, 1, 3 and 4
                // occur.
                switch (lMenuItem.Index)
                {
                    case 0:
                        AlleReihenSelektieren();
                        break;

                    case 1:
                        AlleReihenDeSelektieren();
                        break;

                    case 3:
                        MarkierteReihenSelektieren();
                        break;

                    case 4:
                        MarkierteReihenDeSelektieren();
                        break;
                }
            }
        }

        void NcDataGridView_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Committing on the dirty state makes the check box value reach the data source while
            // the cell is still current; other types keep normal editing.
            if (this.CurrentCell != null && this.CurrentCell.ValueType == typeof(bool))
            {
                this.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Mono raises no CurrentCellDirtyStateChanged, so a clicked check box is committed here
        /// and leaves edit mode.
        /// </summary>
        void NcDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Being in edit mode implies CurrentCell is set, so its ValueType can be read without
            // a null test.
            if (this.IsCurrentCellInEditMode && this.CurrentCell.ValueType == typeof(bool))
            {
                this.EndEdit();
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // Either check keeps the help handler from being hooked while the control is hosted in
            // the designer.
            if (this.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return;

            this.HelpRequested += NcEnvironment.Hilfe.HilfeEventHandler;
        }

        private void KontextMenueInitialisieren()
        {
            // Item order defines the indices used in ContextMenueItemClickEventHandler; inserting
            // or moving an item shifts those cases.
            MenuItem lMIAlleReihenSelektieren = new MenuItem(Texte.ID_156);
            lMIAlleReihenSelektieren.Click += new EventHandler(ContextMenueItemClickEventHandler);
            mContextMenueDatensatzAuswahlHeader.MenuItems.Add(lMIAlleReihenSelektieren);

            MenuItem lMIAlleReihenDeSelektieren = new MenuItem(Texte.ID_157);
            lMIAlleReihenDeSelektieren.Click += new EventHandler(ContextMenueItemClickEventHandler);
            mContextMenueDatensatzAuswahlHeader.MenuItems.Add(lMIAlleReihenDeSelektieren);

            // A caption of "-" makes a WinForms menu separator; it takes index 2.
            MenuItem lMISeperator1 = new MenuItem("-");
            mContextMenueDatensatzAuswahlHeader.MenuItems.Add(lMISeperator1);

            MenuItem lMIMarkierteReihenSelektieren = new MenuItem(Texte.ID_158);
            lMIMarkierteReihenSelektieren.Click += new EventHandler(ContextMenueItemClickEventHandler);
            mContextMenueDatensatzAuswahlHeader.MenuItems.Add(lMIMarkierteReihenSelektieren);

            MenuItem lMIMarkierteReihenDeSelektieren = new MenuItem(Texte.ID_159);
            lMIMarkierteReihenDeSelektieren.Click += new EventHandler(ContextMenueItemClickEventHandler);
            mContextMenueDatensatzAuswahlHeader.MenuItems.Add(lMIMarkierteReihenDeSelektieren);
        }

        public void SetTOsAsDataSource(object[] pTOs)
        {
            // An empty array changes nothing, so the grid and mTOs keep the previous data.
            if (pTOs.Length > 0)
            {
                // Unbinding first lets the new table be built while the old one is no longer
                // shown; the DataSourceChanged handler ignores the null.
                DataSource = null;
                mTOs.Clear();

                DataTable tabelle = new DataTable();
                DataRow zeile = null;

                List<DataColumn> columns = TabellenSpaltenErzeugen(pTOs, "");
                tabelle.Columns.AddRange(columns.ToArray());
                if(Nummerierung)
                {
                    // Seed 1 and step 1 number the rows 1, 2, 3 in the order they are created by
                    // NewRow below.
                    DataColumn tableNummerColumn = new DataColumn("Nummerierung", Type.GetType("System.Int64"));
                    tableNummerColumn.AutoIncrement = true;
                    tableNummerColumn.AutoIncrementSeed = 1;
                    tableNummerColumn.AutoIncrementStep = 1;
                    // An empty caption gives the number column a blank header.
                    tableNummerColumn.Caption = "";
                    tabelle.Columns.Add(tableNummerColumn);
                    tableNummerColumn.SetOrdinal(0);
                }

                // Each element is cast to NiTo here, and Dictionary.Add throws if two objects
                // share an ID.
                foreach (NiTo iNiTO in pTOs)
                {
                    zeile = tabelle.NewRow();
                    DatenreiheBefuellen(ref zeile, ref tabelle, iNiTO, "");
                    tabelle.Rows.Add(zeile);
                    mTOs.Add(iNiTO.ID, iNiTO);
                }

                if (DatensatzAuswahl)
                {
                    // Added after the rows exist, so every row already in the table takes
                    // DatensatzAuswahlStandardwert as its value.
                    DataColumn lDataColumnDatensatzAuswahl = new DataColumn("DatensatzAuswahl", typeof(bool));
                    lDataColumnDatensatzAuswahl.DefaultValue = DatensatzAuswahlStandardwert;
                    lDataColumnDatensatzAuswahl.Caption = "[x]";
                    tabelle.Columns.Add(lDataColumnDatensatzAuswahl);
                    // Keeps the check box column right after the number column, or first when
                    // there is none.
                    if (Nummerierung)
                    {
                        lDataColumnDatensatzAuswahl.SetOrdinal(1);
                    }
                    else
                    {
                        lDataColumnDatensatzAuswahl.SetOrdinal(0);
                    }
                }
                // Binding raises DataSourceChanged, which turns captions into headers and hides
                // the "Invisible" columns.
                DataSource = tabelle;
            }
        }

        /// <summary>
        /// Builds one column per shown property. Property names come from the first object, and
        /// visibility comes from the Tk that MaximalesTKBestimmen returns for all objects. A
        /// property other than ID is shown only if that Tk has a same-named property whose
        /// NeToMemberStatus has Gesetzt set. Every object must have a Tk property that returns an
        /// NiTk.
        /// </summary>
        private List<DataColumn> TabellenSpaltenErzeugen(object[] pToKlassen, string pSpaltenNamenPrefix)
        {
            PropertyInfo[] mePropertyInfos = pToKlassen[0].GetType().GetProperties();
            // Only the first object's Tk serves as the starting point; MaximalesTKBestimmen
            // receives all objects to build the Tk that decides visibility.
            NiTk tkMuster = (NiTk)pToKlassen[0].GetType().GetProperty("Tk").GetValue(pToKlassen[0], null);
            NiTk tkErgebnis = tkMuster.MaximalesTKBestimmen(pToKlassen);
            Type tErgebnis = tkErgebnis.GetType();
            List<DataColumn> liste = new List<DataColumn>();
            DataColumn column = null;

            // Properties durchlaufen (nur die der TO - Instanz)
            foreach (PropertyInfo iPropertyInfo in mePropertyInfos)
            {
                // Tk überspringen
                if (iPropertyInfo.Name == "Tk")
                    continue;

                // Member- Status überprüfen
                // Die ID- Spalte muss immer angezeigt werden
                if (iPropertyInfo.Name != "ID")
                {
                    // A property with no counterpart on the Tk, or with a null status there, is
                    // left out.
                    NeToMemberStatus? lMemberStatusMuster = null;
                    if (tErgebnis.GetProperty(iPropertyInfo.Name) != null)
                    {
                        lMemberStatusMuster = (NeToMemberStatus?) tErgebnis.GetProperty(iPropertyInfo.Name).GetValue(tkErgebnis, null);
                    }

                    // This check comes before the inner-object test, so an inner object property
                    // is only expanded when its own status qualifies.
                    if (!lMemberStatusMuster.HasValue || !NcEnumHelper.IsSet(lMemberStatusMuster, NeToMemberStatus.Gesetzt))
                        continue;
                }

                // Prüfen ob es sich um eine innere TO- Instanz handelt
                if (iPropertyInfo.IsDefined(typeof(NaInnerToInformation), true))
                {
                    // Values of this property are gathered from every object and turned into
                    // columns of their own; no column is made for the property itself.
                    object[] lInnerToInformationenMetaData = iPropertyInfo.GetCustomAttributes(typeof(NaInnerToInformation), true);

                    string lInnerAngezeigterName = ((NaInnerToInformation)lInnerToInformationenMetaData[0]).AngezeigterName;
                    List<object> lInnerToKlassen = new List<object>();

                    // Objects whose inner value is null are skipped, so the inner columns come
                    // from the non-null ones only; if all are null, no inner columns appear.
                    foreach (object iTo in pToKlassen)
                    {
                        object iPropertyObject = iTo.GetType().GetProperty(iPropertyInfo.Name).GetValue(iTo, null);
                        if (iPropertyObject != null)
                            lInnerToKlassen.Add(iPropertyObject);
                    }

                    if (lInnerToKlassen.Count > 0)
                    {
                        // Recursion passes only this inner display name as prefix, not the outer
                        // prefix, so deeper levels are named by their nearest inner object alone.
                        List<DataColumn> lInnerColumns = TabellenSpaltenErzeugen(lInnerToKlassen.ToArray(), lInnerAngezeigterName);
                        if (lInnerColumns != null && lInnerColumns.Count > 0)
                            liste.AddRange(lInnerColumns);
                    }
                }
                else
                {
                    string spaltenName = string.Empty;
                    if (!string.IsNullOrEmpty(pSpaltenNamenPrefix))
                    {
                        // Example: prefix "Kunde" and property "Name" give the column name
                        // "Kunde->Name"; DatenreiheBefuellen builds the same form to find the
                        // column.
                        spaltenName = string.Format("{0}->{1}", pSpaltenNamenPrefix, iPropertyInfo.Name);
                    }
                    else
                    {
                        spaltenName = iPropertyInfo.Name;
                    }
                    
                    column = new DataColumn(spaltenName, iPropertyInfo.PropertyType);

                    string captionPrefix = string.Empty;
                    if (!string.IsNullOrEmpty(pSpaltenNamenPrefix))
                    {
                        // The newline puts the prefix on its own header line, as in "Kunde\nName".
                        captionPrefix = string.Format("{0}\n", pSpaltenNamenPrefix);
                    }
                    // Informationen aus den Custom- Attributen der Property auslesen
                    if (iPropertyInfo.IsDefined(typeof(NaFeldInformation), true))
                    {
                        NaFeldInformation lFeldInformationen = (NaFeldInformation)System.Attribute.GetCustomAttribute(iPropertyInfo, typeof(NaFeldInformation));
                        if(!lFeldInformationen.FeldAnzeigen)
                        {
                            // The column is still created and added; only the DataSourceChanged
                            // handler hides it.
                            column.Caption = "Invisible";
                        }
                        else
                        {
                            column.Caption = string.Format("{0}{1}", captionPrefix, lFeldInformationen.AngezeigterName);
                        }
                    }
                    else if (iPropertyInfo.Name == "ID")
                    {
                        // ID is always present so rows can be mapped back to objects, but it stays
                        // hidden unless a NaFeldInformation attribute says otherwise.
                        column.Caption = "Invisible";
                    }
                    else
                    {
                        column.Caption = string.Format("{0}{1}", captionPrefix, iPropertyInfo.Name);
                    }
                    liste.Add(column);
                }
            }
            return liste;
        }

        /// <summary>
        /// Writes one object's property values into the matching columns of a row and recurses into
        /// inner objects, using the same "prefix-&gt;name" scheme as TabellenSpaltenErzeugen.
        /// </summary>
        private void DatenreiheBefuellen(ref DataRow pDatenReihe, ref DataTable pDataTable, object pTo, string pSpaltenPrefix)
        {
            PropertyInfo[] mePropertyInfos = pTo.GetType().GetProperties();
            string lSpaltenName = string.Empty;

            // Properties durchlaufen (nur die der TO - Instanz)
            foreach (PropertyInfo iPropertyInfo in mePropertyInfos)
            {
                // Prüfen ob es sich um eine innere TO- Instanz handelt
                if (iPropertyInfo.IsDefined(typeof(NaInnerToInformation), true))
                {
                    object[] lInnerToInformationenMetaData = iPropertyInfo.GetCustomAttributes(typeof(NaInnerToInformation), true);

                    string lInnerAngezeigterName = ((NaInnerToInformation)lInnerToInformationenMetaData[0]).AngezeigterName;

                    object propertyObject = iPropertyInfo.GetValue(pTo, null);
                    // After the recursion the loop goes on with this property; no column is named
                    // after the inner property itself, so the Contains check below passes it over.
                    if (propertyObject != null) 
                        DatenreiheBefuellen(ref pDatenReihe, ref pDataTable, iPropertyInfo.GetValue(pTo, null), lInnerAngezeigterName);
                }

                // Informationen aus den Custom- Attributen der Property auslesen
                if (iPropertyInfo.IsDefined(typeof(NaFeldInformation), true))
                {
                    object[] lFeldInformationenMetaData = iPropertyInfo.GetCustomAttributes(typeof(NaFeldInformation), true);
                    // Fields marked not to be shown are never written, so their hidden columns
                    // keep DBNull in every row.
                    if (!((NaFeldInformation)lFeldInformationenMetaData[0]).FeldAnzeigen)
                    {
                        continue;
                    }
                }
                if(!string.IsNullOrEmpty(pSpaltenPrefix))
                {
                    lSpaltenName = string.Format("{0}->{1}", pSpaltenPrefix, iPropertyInfo.Name);
                }
                else
                {
                    lSpaltenName = iPropertyInfo.Name;
                }
                // Properties that got no column, such as Tk or those filtered by member status,
                // are skipped by this name lookup.
                if (pDataTable.Columns.Contains(lSpaltenName))
                    pDatenReihe[lSpaltenName] = iPropertyInfo.GetValue(pTo, null);
            }
        }

        
        /// <summary>
        /// Returns null when no DataTable is bound; otherwise the objects in the table's row order,
        /// which does not follow sorting done in the grid.
        /// </summary>
        public List<C> GetTOsFromDataSource<C>()
        {
            if (!(DataSource is DataTable))
                return null;

            DataTable table = DataSource as DataTable;
            List<C> tos = new List<C>();

            foreach (DataRow iRow in table.Rows)
            {
                // With the check box feature on, only checked rows are returned; the column's
                // DefaultValue keeps the cell from being DBNull.
                if (this.DatensatzAuswahl &&
                    table.Columns.Contains("DatensatzAuswahl") &&
                    !Convert.ToBoolean(iRow["DatensatzAuswahl"]))
                    continue;

                // Every row must have an ID that is stored in mTOs; a missing key or an object
                // that is not a C throws.
                long lID = System.Convert.ToInt64(iRow["ID"].ToString());
                C lTO = (C)this.mTOs[lID];

                tos.Add((C)lTO);
            }

            return tos;
        }

        public To GetSelektiertesTO<To>()
        {
            if (DataSource is DataTable)
            {
                // Returns the default both for no selected row and for several selected rows.
                if (this.SelectedRows.Count != 1)
                {
                    return default(To);
                }

                // -1 is passed to NcCastHelper.ConvertTo as the fallback, and the next check
                // treats it as no usable ID.
                long lID = NcCastHelper.ConvertTo<long>(SelectedRows[0].Cells["ID"].Value, -1);

                if (lID == -1)
                {
                    return default(To);
                }

                // Relies on the grid having an "ID" column, which TabellenSpaltenErzeugen always
                // creates, and on the ID being a key in mTOs.
                return (To) mTOs[lID];
            }
            return default(To);
        }

        public void SetSelektiertesTO(NiTo pTo)
        {
            if (DataSource is DataTable)
            {
                if ((DataSource as DataTable).Columns.Contains("ID"))
                {
                    foreach (DataGridViewRow iRow in this.Rows)
                    {

                        // IDs are compared as text. Matching rows are added to the selection; rows
                        // already selected stay selected because MultiSelect is on.
                        if (iRow.Cells["ID"].Value.ToString() == pTo.ID.ToString())
                            iRow.Selected = true;

                    }
                }
            }
        }

        /// <summary>
        /// Only the DatensatzAuswahl flag is checked, so the grid must already hold the
        /// "DatensatzAuswahl" column; the context menu tests for it before calling. Setting the
        /// cell writes through to the bound DataTable that GetTOsFromDataSource reads.
        /// </summary>
        public void AlleReihenSelektieren()
        {
            if (DatensatzAuswahl)
            {
                foreach (DataGridViewRow iRow in this.Rows)
                {
                    iRow.Cells["DatensatzAuswahl"].Value = true;
                }
            }
        }

        public void AlleReihenDeSelektieren()
        {
            if (DatensatzAuswahl)
            {
                foreach (DataGridViewRow iRow in this.Rows)
                {
                    iRow.Cells["DatensatzAuswahl"].Value = false;
                }
            }
        }

        /// <summary>
        /// With FullRowSelect, rows whose cells the user has highlighted count as selected; only
        /// their check boxes are set.
        /// </summary>
        public void MarkierteReihenSelektieren()
        {
            if (DatensatzAuswahl)
            {
                foreach (DataGridViewRow iRow in this.Rows)
                {
                    if (iRow.Selected == true)
                        iRow.Cells["DatensatzAuswahl"].Value = true;
                }
            }
        }

        /// <summary>
        /// Counterpart of MarkierteReihenSelektieren: clears the check box of highlighted rows and
        /// leaves all other rows as they are.
        /// </summary>
        public void MarkierteReihenDeSelektieren()
        {
            if (DatensatzAuswahl)
            {
                foreach (DataGridViewRow iRow in this.Rows)
                {
                    if (iRow.Selected == true)
                        iRow.Cells["DatensatzAuswahl"].Value = false;
                }
            }
        }
    }
}
