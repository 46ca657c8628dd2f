// Stand-in for the commercial DevExpress WPF controls (editors, grid, gauges), which can't be had here.
// Plain controls deriving from the matching WPF controls, with only the members the program calls.
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/grid", "DevExpress.Xpf.Grid")]
[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/gauges", "DevExpress.Xpf.Gauges")]
[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/editors", "DevExpress.Xpf.Editors")]

namespace DevExpress.Xpf.Editors
{
    public class TextEdit : TextBox { }
    public class SpinEdit : TextBox { }
    public class ListBoxEdit : ListBox { }
    public class DateEdit : DatePicker { }
    public class ComboBoxEdit : ComboBox { }
    public class CheckEdit : CheckBox { }
}

namespace DevExpress.Xpf.Grid
{
    /// <summary>Eine Spalte des Grids (eine Eigenschaft der Zeilenobjekte).</summary>
    public class GridColumn : DataGridTemplateColumn
    {
        public string FieldName { get; set; }
        public bool FixedWidth { get; set; }
        public new double Width { get { return base.Width.Value; } set { base.Width = new DataGridLength(value); } }
        public bool Visible
        {
            get { return Visibility == Visibility.Visible; }
            set { Visibility = value ? Visibility.Visible : Visibility.Collapsed; }
        }
    }

    /// <summary>Zeileninhalt (Ziel von Zeilen-Styles).</summary>
    public class GridRowContent : ContentControl { }

    public class FocusedRowChangedEventArgs : RoutedEventArgs
    {
        public FocusedRowChangedEventArgs(object pAlteZeile, object pNeueZeile)
        {
            OldRow = pAlteZeile;
            NewRow = pNeueZeile;
        }
        public object OldRow { get; private set; }
        public object NewRow { get; private set; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    /// <summary>Tabellenansicht eines Grids.</summary>
    public class TableView : FrameworkElement
    {
        public Style RowStyle { get; set; }
        /// <summary>
        /// AutoWidth and ShowGroupPanel are only stored and change nothing on screen in this stub.
        /// In DevExpress they size the columns to the view and show the grouping panel.
        /// </summary>
        public bool AutoWidth { get; set; }
        public bool AllowEditing { get; set; }
        public bool ShowGroupPanel { get; set; }
        public event FocusedRowChangedEventHandler FocusedRowChanged;

        internal void FocusedRowGeaendert(object pAlteZeile, object pNeueZeile)
        {
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(pAlteZeile, pNeueZeile));
        }
    }

    /// <summary>Grid über einem WPF-DataGrid: eine Spalte je öffentlicher Eigenschaft der Zeilenobjekte.</summary>
    public class GridControl : DataGrid
    {
        private TableView mView;

        public GridControl()
        {
            AutoGenerateColumns = false;
            AutoPopulateColumns = true;
            IsReadOnly = true;
        }

        public bool AutoPopulateColumns { get; set; }

        public event RoutedEventHandler ColumnsPopulated;

        public new ObservableCollection<GridColumn> Columns { get; } = new ObservableCollection<GridColumn>();

        public TableView View
        {
            get { return mView; }
            set
            {
                mView = value;
                // AllowEditing and RowStyle are copied only once, when the view is assigned, so
                // changing them on the view afterwards has no effect here. AllowEditing is false
                // unless it is set beforehand, so by default the grid stays read-only.
                IsReadOnly = !value.AllowEditing;
                if (value.RowStyle != null) RowStyle = value.RowStyle;
            }
        }

        public object GetFocusedRow()
        {
            return SelectedItem;
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            mView?.FocusedRowGeaendert(e.RemovedItems.Cast<object>().FirstOrDefault(), SelectedItem);
        }

        protected override void OnItemsSourceChanged(System.Collections.IEnumerable oldValue, System.Collections.IEnumerable newValue)
        {
            base.OnItemsSourceChanged(oldValue, newValue);
            if (!AutoPopulateColumns || newValue == null) return;
            Columns.Clear();
            base.Columns.Clear();
            var tmpTyp = newValue.GetType().GetInterfaces().Concat(new[] { newValue.GetType() })
                .Where(t => t.IsGenericType).Select(t => t.GetGenericArguments()[0]).FirstOrDefault();
            if (tmpTyp == null) return;
            foreach (var tmpEigenschaft in tmpTyp.GetProperties())
            {
                var tmpSpalte = new GridColumn { FieldName = tmpEigenschaft.Name, Header = tmpEigenschaft.Name };
                var tmpText = new FrameworkElementFactory(typeof(TextBlock));
                tmpText.SetBinding(TextBlock.TextProperty, new System.Windows.Data.Binding(tmpEigenschaft.Name));
                tmpSpalte.CellTemplate = new DataTemplate { VisualTree = tmpText };
                Columns.Add(tmpSpalte);
                base.Columns.Add(tmpSpalte);
            }
            ColumnsPopulated?.Invoke(this, new RoutedEventArgs());
        }
    }
}

namespace DevExpress.Xpf.Gauges
{
    public class ArcScaleNeedle : FrameworkElement
    {
        /// <summary>
        /// Needle values and scale ranges are only stored here; nothing draws the gauge in this
        /// stub. DevExpress renders the dial and moves the needle to the value.
        /// </summary>
        public double Value { get; set; }
    }

    public class ArcScale : FrameworkElement
    {
        public double StartValue { get; set; }
        public double EndValue { get; set; }
        public Collection<ArcScaleNeedle> Needles { get; } = new Collection<ArcScaleNeedle>();
    }

    /// <summary>Rundinstrument mit seinen Skalen.</summary>
    [ContentProperty("Scales")]
    public class CircularGaugeControl : ContentControl
    {
        public Collection<ArcScale> Scales { get; } = new Collection<ArcScale>();
    }

    /// <summary>Digitalanzeige: zeigt ihren Text.</summary>
    public class DigitalGaugeControl : Label
    {
        public bool EnableAnimation { get; set; }
        public string Text
        {
            get { return Content as string; }
            set { Content = value; }
        }
    }
}
