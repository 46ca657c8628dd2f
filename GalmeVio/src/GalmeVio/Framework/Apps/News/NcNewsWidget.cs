/*
 * Shows the news app's items in a DevExpress grid inside the widget frame. The two-argument
 * constructor sets the default size and the allowed actions. It then subscribes to the app's
 * NewsGeandertEvent and gives every row a fixed height and background. The parameterless
 * constructor only builds the XAML. Column templates and visibility are set after the grid has
 * generated its columns.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using GalmeVio.Framework.Apps.Widgets;
using GalmeVio.Framework.Properties;
using GalmeVio.Framework.General;
using GalmeVio.Interface;
using DevExpress.Xpf.Grid;

namespace GalmeVio.Framework.Apps.News
{
    /// <summary>
    /// Interaktionslogik für NcNewsWidget.xaml
    /// </summary>
    public partial class NcNewsWidget : NcBaseWidget
    {
        #region Private Member
        NcNewsApp mNewsApp;
        #endregion

        #region Konstruktor
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="NcNewsWidget"/> Klasse.
        /// </summary>
        public NcNewsWidget()
        {
            InitializeComponent();
        }

        public NcNewsWidget(NiApp pApp, NiWidgetContainerSeite pWidgetContainerSeite)
            : base(pApp, pWidgetContainerSeite)
        {
            InitializeComponent();

            StandardBreite = 194;
            StandardHoehe = 94;

            GroesseAendernErlaubt = true;
            KonfigurierenErlaubt = true;
            LoeschenErlaubt = true;
            VerschiebenErlaubt = true;

            // pApp must be an NcNewsApp. The as cast yields null for any other type, and the next
            // line then throws.
            mNewsApp = pApp as NcNewsApp;
            mNewsApp.NewsGeandertEvent += new NcNewsApp.NdNewsGeandert(NewsGeandert);

            BrushConverter tmpBrushConverter = new BrushConverter();
            Brush tmpBrush = (Brush)tmpBrushConverter.ConvertFrom("#5B0044");
            // The new style is based on the existing RowStyle, so settings from the XAML are kept
            // and only the height and background are added.
            var tmpRowStyle = new Style(typeof(GridRowContent), tableView.RowStyle);
            tmpRowStyle.Setters.Add(new Setter(GridRowContent.HeightProperty, 30.0));
            tmpRowStyle.Setters.Add(new Setter(GridRowContent.BackgroundProperty, tmpBrush));
            tableView.RowStyle = tmpRowStyle;
        }
        #endregion Konstruktor

        #region Private Methods
        /// <summary>
        /// Registriert die WidgetEvents
        /// </summary>
        /// <param name="pWidgetBase">Basis-Widget</param>
        public override void RegisterEvents(NiWidgetRahmen pWidgetBase)
        {
            // The grid's Preview mouse events are forwarded to the frame. Because these events
            // tunnel, the frame sees them before the grid handles them.
            gridControl.PreviewMouseUp += new MouseButtonEventHandler(pWidgetBase.WidgetMouseUp);
            gridControl.PreviewMouseDown += new MouseButtonEventHandler(pWidgetBase.WidgetMouseDown);
            gridControl.PreviewMouseMove += new MouseEventHandler(pWidgetBase.WidgetMouseMove);
        }

        /// <summary>
        /// Event wird aufgerufen, wenn sich die News geändert haben
        /// </summary>
        /// <param name="pNews">Liste mit News</param>
        private void NewsGeandert(ObservableCollection<NcRssItem> pNews)
        {
            // Only the first list received is bound, and later events are ignored here. That first
            // list is the app's own mNews, which later fetches add items to, so as an
            // ObservableCollection it keeps the grid up to date.
            if (gridControl.ItemsSource == null)
            {
                gridControl.ItemsSource = pNews;
            }
        }

        /// <summary>
        /// Behandlungs des ColumnPopulated-Events der gridControl
        /// </summary>
        /// <param name="sender">sener der Event</param>
        /// <param name="e">EventArgs</param>
        private void gridControl1_ColumnsPopulated(object sender, RoutedEventArgs e)
        {
            // The Icon column gets a template that shows the cell's Value as an Image.
            foreach (var tmpColumn in gridControl.Columns)
            {
                if (tmpColumn.FieldName == "Icon")
                {
                    var tmpDataTemplate = new DataTemplate();
                    var tmpActionFactory = new FrameworkElementFactory(typeof(Image));
                    tmpActionFactory.SetValue(Image.SourceProperty, new Binding("Value"));
                    tmpActionFactory.Name = "ActionFactory";
                    tmpDataTemplate.DataType = typeof(Image);
                    tmpDataTemplate.VisualTree = tmpActionFactory;
                    tmpColumn.CellTemplate = tmpDataTemplate;
                }
            }

            // Columns are addressed by index, so this depends on the property order of NcRssItem.
            // Column 0 gets a fixed width of 24.
            gridControl.Columns[0].FixedWidth = true;
            gridControl.Columns[0].Width = 24;
            tableView.AutoWidth = true;

            //Spalten ausblenden
            gridControl.Columns[1].Visible = false;
            // Together with column 1, columns 3 and 4 are hidden. At least five columns must
            // exist, or these indexes throw.
            gridControl.Columns[3].Visible = false;
            gridControl.Columns[4].Visible = false;
        }

        private void tableView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }
        #endregion Private Methods
    }
}
