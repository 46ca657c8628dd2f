/*
 * Grid that shows a list of objects as rows, with their NaFeldInformation-marked properties as
 * columns, and writes cell edits back into their NcZuweisungsItem properties. SetZuweisungen
 * builds the columns from the first object's type, optionally starting with a numbering column,
 * then stores each object in its row's Tag and fills the cells. OnCellValidating checks an edit
 * with a trial conversion through WertUmwandeln. OnCellValueChanged converts again, stores the
 * result in the item found by column name on the row's object, and raises TextChanged.
 * GetZuweisungen commits any pending edit and returns the row objects of the requested type.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    /// <summary>
    /// Tabelle für Zuweisungen: je Objekt eine Zeile, je Eigenschaft mit NaFeldInformation eine
    /// Spalte (nach Position). Eigenschaften vom Typ NcZuweisungsItem sind bearbeitbar, alle
    /// anderen nur lesbar. Jede übernommene Eingabe löst TextChanged aus.
    /// </summary>
    public class NcZuweisungsGrid : NcDataGridView
    {
        /// <summary>
        /// Name of the numbering column; also used to look up its index in every row.
        /// </summary>
        private const string cNummerSpalte = "Nummerierung";

        public NcZuweisungsGrid()
        {
            SelectionMode = DataGridViewSelectionMode.CellSelect;
            MultiSelect = false;
            AllowUserToOrderColumns = false;
        }

        /// <summary>
        /// Leert Zeilen und Spalten.
        /// </summary>
        public void Clear()
        {
            Rows.Clear();
            Columns.Clear();
        }

        /// <summary>
        /// Zeigt die Objekte an; die Spalten kommen aus dem Typ des ersten Objekts.
        /// </summary>
        public void SetZuweisungen(List<object> pZuweisungen)
        {
            // Runs before the null check, so passing null or an empty list leaves the grid empty.
            Clear();
            if (pZuweisungen == null || pZuweisungen.Count == 0)
                return;

            // All objects are shown using the first object's property list; cells are later found
            // by property name.
            List<PropertyInfo> vEigenschaften = AngezeigteEigenschaften(pZuweisungen[0].GetType());

            // When numbering is on, a read-only "Nr." column comes before all property columns.
            if (Nummerierung)
            {
                DataGridViewTextBoxColumn vNummer = new DataGridViewTextBoxColumn();
                vNummer.Name = cNummerSpalte;
                vNummer.HeaderText = "Nr.";
                vNummer.ReadOnly = true;
                vNummer.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                Columns.Add(vNummer);
            }

            foreach (PropertyInfo vEigenschaft in vEigenschaften)
            {
                NaFeldInformation vInfo = (NaFeldInformation)System.Attribute.GetCustomAttribute(vEigenschaft, typeof(NaFeldInformation));
                NcZuweisungsItem vErstesItem = vEigenschaft.GetValue(pZuweisungen[0], null) as NcZuweisungsItem;

                // The column type depends on the first object's value: a Bool item gives a
                // checkbox column, and a null item or any other EditArt gives a text column.
                DataGridViewColumn vSpalte = vErstesItem != null && vErstesItem.EditArt == NeEditArt.Bool
                    ? (DataGridViewColumn)new DataGridViewCheckBoxColumn()
                    : new DataGridViewTextBoxColumn();
                vSpalte.Name = vEigenschaft.Name;
                vSpalte.HeaderText = string.IsNullOrEmpty(vInfo.AngezeigterName) ? vEigenschaft.Name : vInfo.AngezeigterName;
                // Editability follows the declared property type, not the value: only properties
                // declared exactly as NcZuweisungsItem are editable.
                vSpalte.ReadOnly = vEigenschaft.PropertyType != typeof(NcZuweisungsItem);
                vSpalte.SortMode = DataGridViewColumnSortMode.NotSortable;
                // Read-only columns shrink to their content; editable columns share the remaining
                // width.
                vSpalte.AutoSizeMode = vSpalte.ReadOnly ? DataGridViewAutoSizeColumnMode.AllCells : DataGridViewAutoSizeColumnMode.Fill;
                Columns.Add(vSpalte);
            }

            int vNr = 1;
            foreach (object vZuweisung in pZuweisungen)
            {
                DataGridViewRow vZeile = new DataGridViewRow();
                // CreateCells builds cells to match the current columns, which is why all columns
                // are added before any row.
                vZeile.CreateCells(this);
                vZeile.Tag = vZuweisung;
                if (Nummerierung)
                    vZeile.Cells[Columns[cNummerSpalte].Index].Value = vNr++;

                foreach (PropertyInfo vEigenschaft in vEigenschaften)
                {
                    object vWert = vEigenschaft.GetValue(vZuweisung, null);
                    NcZuweisungsItem vItem = vWert as NcZuweisungsItem;
                    DataGridViewCell vZelle = vZeile.Cells[Columns[vEigenschaft.Name].Index];
                    // A Bool item shows as a checkbox state, with a null Value shown as unchecked;
                    // any other value shows its ToString text, and null shows an empty cell.
                    if (vItem != null && vItem.EditArt == NeEditArt.Bool)
                        vZelle.Value = vItem.Value != null && Convert.ToBoolean(vItem.Value);
                    else
                        vZelle.Value = vWert == null ? string.Empty : vWert.ToString();
                }
                Rows.Add(vZeile);
            }
        }

        /// <summary>
        /// Die angezeigten Objekte mit den eingegebenen Werten.
        /// </summary>
        public List<T> GetZuweisungen<T>()
        {
            // Commits a cell still being edited, so its value reaches the item before the list is
            // built.
            EndEdit();
            List<T> vZuweisungen = new List<T>();
            foreach (DataGridViewRow vZeile in Rows)
            {
                // Rows whose Tag is null or of another type are skipped; the returned objects are
                // the ones held in the row Tags, with edits already written into their items.
                if (vZeile.Tag is T)
                    vZuweisungen.Add((T)vZeile.Tag);
            }
            return vZuweisungen;
        }

        /// <summary>
        /// Keeps the public properties whose NaFeldInformation has FeldAnzeigen set, ordered by
        /// Position; e.g. A(2), B(1), C(2) gives B, A, C.
        /// </summary>
        private static List<PropertyInfo> AngezeigteEigenschaften(Type pTyp)
        {
            // OrderBy ist stabil: gleiche Positionen behalten die Reihenfolge der Deklaration.
            return pTyp.GetProperties()
                .Where(p => p.IsDefined(typeof(NaFeldInformation), true)
                            && ((NaFeldInformation)System.Attribute.GetCustomAttribute(p, typeof(NaFeldInformation))).FeldAnzeigen)
                .OrderBy(p => ((NaFeldInformation)System.Attribute.GetCustomAttribute(p, typeof(NaFeldInformation))).Position)
                .ToList();
        }

        private NcZuweisungsItem ItemDerZelle(int pZeile, int pSpalte)
        {
            // Header cells (index -1) and rows without an object give null, so they are neither
            // validated nor written back.
            if (pZeile < 0 || pSpalte < 0 || Rows[pZeile].Tag == null)
                return null;

            // Column names equal property names, so the property is found by name; the numbering
            // column matches no property unless one is named "Nummerierung".
            PropertyInfo vEigenschaft = Rows[pZeile].Tag.GetType().GetProperty(Columns[pSpalte].Name);
            return vEigenschaft == null ? null : vEigenschaft.GetValue(Rows[pZeile].Tag, null) as NcZuweisungsItem;
        }

        /// <summary>
        /// Wandelt die Eingabe nach EditArt um; wirft FormatException/OverflowException bei ungültiger Eingabe.
        /// </summary>
        private static object WertUmwandeln(NeEditArt pEditArt, object pEingabe)
        {
            // Null input becomes an empty string, which the Double and Integer conversions reject
            // with a FormatException.
            string vText = pEingabe == null ? string.Empty : pEingabe.ToString();
            switch (pEditArt)
            {
                case NeEditArt.Double:
                    // Uses the current culture: under German settings "2,5" becomes 2.5, and an
                    // Integer input of "3000000000" throws an OverflowException.
                    return Convert.ToDouble(vText, CultureInfo.CurrentCulture);
                case NeEditArt.Integer:
                    return Convert.ToInt32(vText, CultureInfo.CurrentCulture);
                case NeEditArt.Bool:
                    // Bool converts the raw value, so a checkbox's boolean value passes through
                    // directly.
                    return pEingabe != null && Convert.ToBoolean(pEingabe);
                default:
                    return vText;
            }
        }

        protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            base.OnCellValidating(e);
            NcZuweisungsItem vItem = ItemDerZelle(e.RowIndex, e.ColumnIndex);
            // Only cells in editable item columns that are actually being edited are checked.
            if (vItem == null || Columns[e.ColumnIndex].ReadOnly || !IsCurrentCellInEditMode)
                return;

            try
            {
                WertUmwandeln(vItem.EditArt, e.FormattedValue);
                // A valid value clears any error shown earlier on the row.
                Rows[e.RowIndex].ErrorText = string.Empty;
            }
            catch (Exception vFehler)
            {
                // Only conversion errors become a row error; any other exception is rethrown.
                if (!(vFehler is FormatException || vFehler is OverflowException))
                    throw;
                Rows[e.RowIndex].ErrorText = string.Format("Ungültiger Wert: {0}", e.FormattedValue);
                // Cancelling keeps the user in the cell until a valid value is entered.
                e.Cancel = true;
            }
        }

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            NcZuweisungsItem vItem = ItemDerZelle(e.RowIndex, e.ColumnIndex);
            if (vItem == null)
                return;

            // The converted value replaces the item's Value, e.g. "2,5" in a Double column is
            // stored as 2.5 under German settings; TextChanged then tells listeners that an edit
            // was taken over.
            vItem.Value = WertUmwandeln(vItem.EditArt, Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            OnTextChanged(EventArgs.Empty);
        }
    }
}
