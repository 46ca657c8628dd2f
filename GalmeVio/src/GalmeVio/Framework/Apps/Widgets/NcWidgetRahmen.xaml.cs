/*
 * Hosts a widget inside a frame on a container page and lets the user drag the frame to move it,
 * drag a handle to resize it, hover to reveal configure, resize and delete controls, and delete
 * the widget. BearbeitungsModus is the shared state: a press sets Move or Resize, and
 * WidgetMouseUp returns it to None. Deleted is never cleared, and it makes every mouse handler
 * except the icon hover and press handlers return at once. Initialisieren must run after the
 * constructor, because it inserts the widget's control, sets the default size and attaches the
 * move, release and enter handlers to the container page's control. While a drag is running,
 * positions and sizes are snapped through NextWidgetLocation and NextWidgetSize. On release,
 * VerschiebenErlaubt decides whether the result is kept or reverted, and WidgetZustandGeandert is
 * told about any real change.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Drawing = System.Drawing;
using Rectangle = System.Drawing.Rectangle;
using GalmeVio.Framework.General.Helper;
using GalmeVio.Framework.Properties;

namespace GalmeVio.Framework.Apps.Widgets
{
    public partial class NcWidgetRahmen : UserControl, NiWidgetRahmen
    {
        #region Public Events

        /// <summary>
        /// Raised only when a move ends with a real mouse-up event and the pointer's release point
        /// differs from its press point; it is never raised for a resize.
        /// </summary>
        public event EventHandler PositionChanged;

        #endregion Public Events

        #region Public Properties

        /// <summary>
        /// Set once by the constructor; Initialisieren and every mouse handler read App.Widget and
        /// WidgetContainerSeite without null checks.
        /// </summary>
        public NiApp App { get; private set; }

        public NiWidgetContainerSeite WidgetContainerSeite { get; private set; }

        /// <summary>
        /// Changed only by this class; Deleted is terminal, because nothing here sets another value
        /// afterwards.
        /// </summary>
        public NeBearbeitungsModus BearbeitungsModus
        {
            get
            {
                return mBearbeitungsModus;
            }
            private set
            {
                mBearbeitungsModus = value;
            }
        }

        #endregion Public Properties

        #region Private Fields

        /// <summary>
        /// Pointer position in container coordinates when a move starts; the move delta and the
        /// PositionChanged check both compare against it.
        /// </summary>
        private Point mMousePositionBeforeMoving;
        /// <summary>
        /// Frame top-left in container coordinates when a move starts; it is the base for every new
        /// position and the target if the move is reverted.
        /// </summary>
        private Point mWidgetPositionBeforeMoving;
        /// <summary>
        /// Pointer position in container coordinates when a resize starts.
        /// </summary>
        private Point mMousePositionBeforeResize;
        /// <summary>
        /// Only Width and Height are read back, as the base of the new size and as the values
        /// restored on revert.
        /// </summary>
        private Rectangle mWidgetSizeBeforeResize;
        private NeBearbeitungsModus mBearbeitungsModus = NeBearbeitungsModus.None;

        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// Does not attach the container handlers; those are added by Initialisieren.
        /// </summary>
        public NcWidgetRahmen(NiApp pApp, NiWidgetContainerSeite pWidgetContainerSeite):base()
        {
            InitializeComponent();
            this.App = pApp;
            this.WidgetContainerSeite = pWidgetContainerSeite;

            // All three icons start with their inactive images, and the hover handlers swap in the
            // active ones.
            this.imgKonfigurieren.Source = NcBilderHelper.CreateBitmapSourceFromBitmap(Properties.Resources.Konfiguration_inaktiv_14x14);
            this.imgGroesseAendern.Source = NcBilderHelper.CreateBitmapSourceFromBitmap(Properties.Resources.Groesse_inaktiv_14x14);
            this.imgLoeschen.Source = NcBilderHelper.CreateBitmapSourceFromBitmap(Properties.Resources.Entfernen_inakti_14x14);
        }

        #endregion Public Constructors

        #region Private Methods

        /// <summary>
        /// Positioning through the left and top margin works because Initialisieren aligns the
        /// frame to the top-left of its parent.
        /// </summary>
        private void MoveWidgetTo(Point pDestination)
        {
            this.Margin = new Thickness(pDestination.X, pDestination.Y, 0, 0);
        }

        /// <summary>
        /// Starts a move only for the left button, and only when the widget allows moving.
        /// </summary>
        public void WidgetMouseDown(object sender, MouseButtonEventArgs e)
        {
            if (BearbeitungsModus == NeBearbeitungsModus.Deleted) return;
            if (e.LeftButton != MouseButtonState.Pressed || !App.Widget.VerschiebenErlaubt) return;

            // change border appearance
            this.brdWidgetBorder.BorderBrush = Brushes.Red;

            // collect relevant locations
            this.mMousePositionBeforeMoving = e.GetPosition(WidgetContainerSeite.WidgetContainerSeiteUserControl);
            // Transforming the container origin into frame coordinates gives the negated frame
            // offset: a frame at (120, 40) yields (-120, -40), and the absolute values below turn
            // this into (120, 40).
            this.mWidgetPositionBeforeMoving = WidgetContainerSeite.WidgetContainerSeiteUserControl.TransformToVisual(this).Transform(new Point(0, 0));

            this.mWidgetPositionBeforeMoving.X = Math.Abs(mWidgetPositionBeforeMoving.X);
            this.mWidgetPositionBeforeMoving.Y = Math.Abs(mWidgetPositionBeforeMoving.Y);

            // Set last, so WidgetMouseMove on the container sees Move only once both start
            // positions are stored.
            this.BearbeitungsModus = NeBearbeitungsModus.Move;
        }

        /// <summary>
        /// Attached to the container page, so it runs for every pointer movement over the page; in
        /// None mode it does nothing.
        /// </summary>
        public void WidgetMouseMove(object sender, MouseEventArgs e)
        {
            if (BearbeitungsModus == NeBearbeitungsModus.Deleted) return;
            if (BearbeitungsModus == NeBearbeitungsModus.Resize)
            {
                

                var mousePos = e.GetPosition(WidgetContainerSeite.WidgetContainerSeiteUserControl);

                // New size is the start size plus the pointer delta, truncated: a start width of
                // 200 with the pointer going from x 300 to 345.7 gives 245, which NextWidgetSize
                // then snaps.
                var newWidthBeforePositioning = (int)(this.mWidgetSizeBeforeResize.Width + mousePos.X - mMousePositionBeforeResize.X);
                var newHeightBeforePositioning = (int)(this.mWidgetSizeBeforeResize.Height + mousePos.Y - mMousePositionBeforeResize.Y);

                // Both axes are snapped by the same container function.
                var newWidth = WidgetContainerSeite.NextWidgetSize(newWidthBeforePositioning);
                var newHeight = WidgetContainerSeite.NextWidgetSize(newHeightBeforePositioning);

                this.Width = newWidth;
                this.Height = newHeight;
            }
            else if (BearbeitungsModus == NeBearbeitungsModus.Move)
            {
                var mousePos = e.GetPosition(WidgetContainerSeite.WidgetContainerSeiteUserControl);

                // calculate destination WITHOUT rounding - Rounding will be done later in the widget page.
                var locationDifferenceX = mousePos.X - mMousePositionBeforeMoving.X;
                var locationDifferenceY = mousePos.Y - mMousePositionBeforeMoving.Y;

                // Example: start (120, 40) with a pointer delta of (33.6, -10.2) gives 153 and 29
                // after truncation, which NextWidgetLocation then snaps.
                var newXBeforePositioning = (int)(mWidgetPositionBeforeMoving.X + locationDifferenceX);
                var newYBeforePositioning = (int)(mWidgetPositionBeforeMoving.Y + locationDifferenceY);

                var newX = WidgetContainerSeite.NextWidgetLocation(newXBeforePositioning);
                var newY = WidgetContainerSeite.NextWidgetLocation(newYBeforePositioning);

                // MoveWidget
                MoveWidgetTo(new Point(newX, newY));
            }
        }

        /// <summary>
        /// Ends the current drag; WidgetContainerMouseEnter calls it with null event data, which is
        /// why e is checked before each use.
        /// </summary>
        public void WidgetMouseUp(object sender, MouseButtonEventArgs e)
        {
            if (BearbeitungsModus == NeBearbeitungsModus.Deleted)
            {
                return; // Widget has been deleted. Just return immediately.
            }

            if (BearbeitungsModus == NeBearbeitungsModus.Resize)
            {
                // Border and mode are reset before the check, so the drag is over whether or not
                // the size is accepted.
                this.brdWidgetBorder.BorderBrush = Brushes.Transparent;
                this.BearbeitungsModus = NeBearbeitungsModus.None;

                var widgetOffsetToWindow = this.TransformToAncestor(WidgetContainerSeite.WidgetContainerSeiteUserControl).Transform(new Point(0, 0));

                // If the container rejects the frame in its new size, the start size is restored.
                if (!WidgetContainerSeite.VerschiebenErlaubt(this))
                {
                    this.Width = this.mWidgetSizeBeforeResize.Width;
                    this.Height = this.mWidgetSizeBeforeResize.Height;
                }

                // Clears the resize cursor set by the lbResize handlers.
                System.Windows.Input.Mouse.OverrideCursor = null;

                if (e != null)
                    e.Handled = true;

                // The change is reported only if the size still differs after any revert.
                if (this.Width != this.mWidgetSizeBeforeResize.Width || this.Height != this.mWidgetSizeBeforeResize.Height)
                    WidgetContainerSeite.WidgetZustandGeandert(App.Widget);
            }
            else if (BearbeitungsModus == NeBearbeitungsModus.Move)
            {
                this.brdWidgetBorder.BorderBrush = Brushes.Transparent;

                // A rejected position falls back to the start position.
                if (!WidgetContainerSeite.VerschiebenErlaubt(this))
                {
                    MoveWidgetTo(this.mWidgetPositionBeforeMoving);
                }

                this.BearbeitungsModus = NeBearbeitungsModus.None;

                // Test whether the widget moved or not
                if (this.Margin.Left != mWidgetPositionBeforeMoving.X || this.Margin.Top != mWidgetPositionBeforeMoving.Y)
                {
                    WidgetContainerSeite.WidgetZustandGeandert(App.Widget);
                }

                this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Render,
                    new Action(() =>
                        {

                        }));

                // Without event data, which is the case when WidgetContainerMouseEnter finishes
                // the drag, PositionChanged is not raised. The check compares pointer positions,
                // not frame positions, so a move that was snapped back still raises the event if
                // the pointer moved.
                if (e != null && WidgetContainerSeite != null && WidgetContainerSeite.WidgetContainerSeiteUserControl != null)
                {
                    Point currentPosition = e.GetPosition(WidgetContainerSeite.WidgetContainerSeiteUserControl);
                    if (PositionChanged != null)
                        if (mMousePositionBeforeMoving.X != currentPosition.X || mMousePositionBeforeMoving.Y != currentPosition.Y)
                            PositionChanged(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Reveals the settings grid only if at least one of resizing, deleting or configuring is
        /// allowed.
        /// </summary>
        private void WidgetMouseEnter(object sender, MouseEventArgs e)
        {
            if (BearbeitungsModus == NeBearbeitungsModus.Deleted) return;
            if (!(this.App.Widget.GroesseAendernErlaubt || this.App.Widget.LoeschenErlaubt || this.App.Widget.KonfigurierenErlaubt)) return;

            // The Z-index is set only when the grid goes from hidden to visible.
            if (this.grdEinstellungen.Visibility != Visibility.Visible)
            {
                // Show the controls.
                this.grdEinstellungen.SetValue(Panel.ZIndexProperty, 11199);
                this.grdEinstellungen.Visibility = Visibility.Visible;
            }

        }

        /// <summary>
        /// Hides the settings grid only when the pointer lies outside the frame's rectangle,
        /// computed in container coordinates.
        /// </summary>
        private void WidgetMouseLeave(object sender, MouseEventArgs e)
        {
            if (BearbeitungsModus == NeBearbeitungsModus.Deleted) return;
            if (!(this.App.Widget.GroesseAendernErlaubt || this.App.Widget.LoeschenErlaubt || this.App.Widget.KonfigurierenErlaubt)) return;

            // Same origin-transform technique as WidgetMouseDown to get the frame offset.
            var widgetOffsetToWindow = WidgetContainerSeite.WidgetContainerSeiteUserControl.TransformToVisual(this).Transform(new Point(0, 0));
            var widgetRectangleToWindow = new Rectangle();
            widgetRectangleToWindow.X = (int)Math.Abs(widgetOffsetToWindow.X);
            widgetRectangleToWindow.Y = (int)Math.Abs(widgetOffsetToWindow.Y);
            widgetRectangleToWindow.Height = (int)this.Height;
            widgetRectangleToWindow.Width = (int)this.Width;

            Point mousePositionToWindow = e.GetPosition(WidgetContainerSeite.WidgetContainerSeiteUserControl);
            // With a zero-size pointer rectangle, IntersectsWith is true only strictly inside the
            // frame: for X 120 and Width 200, only pointer x from 121 to 319 counts as inside, so
            // a pointer on the edge hides the controls.
            var mousePointerSizeToWindow = new Rectangle(){ X = (int)mousePositionToWindow.X, Y = (int)mousePositionToWindow.Y, Height = 0, Width = 0 };

            if (!widgetRectangleToWindow.IntersectsWith(mousePointerSizeToWindow))
            {
                // Widget Controls ausblenden
                this.grdEinstellungen.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// If a drag is still active when the pointer enters the container with the left button
        /// already released, the drag is ended as if the mouse had been released.
        /// </summary>
        private void WidgetContainerMouseEnter(object sender, MouseEventArgs e)
        {
            if (BearbeitungsModus == NeBearbeitungsModus.Deleted) return;
            if (this.BearbeitungsModus != NeBearbeitungsModus.None && e.LeftButton == MouseButtonState.Released)
            {
                // finish move
                WidgetMouseUp(this, null);
            }
        }

        /// <summary>
        /// Starts a resize only when the widget allows resizing. Marking the event handled stops
        /// routed handlers higher in the tree from also treating this press.
        /// </summary>
        private void lbResize_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (BearbeitungsModus == NeBearbeitungsModus.Deleted) return;
            if (!App.Widget.GroesseAendernErlaubt) return;

            System.Windows.Input.Mouse.OverrideCursor = System.Windows.Input.Cursors.SizeNWSE;

            this.brdWidgetBorder.BorderBrush = Brushes.Red;

            //Save original position and size of Widget
            Point mousePosition = e.GetPosition(WidgetContainerSeite.WidgetContainerSeiteUserControl);
            this.BearbeitungsModus = NeBearbeitungsModus.Resize;

            //Save MouseInformations and original application size
            Point widgetOffsetToWindow = WidgetContainerSeite.WidgetContainerSeiteUserControl.TransformToVisual(this).Transform(new Point(0, 0));
            mMousePositionBeforeResize = new Point(mousePosition.X, mousePosition.Y);
            mWidgetSizeBeforeResize = new Rectangle();
            mWidgetSizeBeforeResize.X = (int)widgetOffsetToWindow.X;
            mWidgetSizeBeforeResize.Y = (int)widgetOffsetToWindow.Y;
            mWidgetSizeBeforeResize.Height = (int)this.Height;
            mWidgetSizeBeforeResize.Width = (int)this.Width;

            e.Handled = true;
        }

        /// <summary>
        /// Shows the resize cursor and the active resize icon while the pointer is over the handle.
        /// </summary>
        private void lbResize_MouseEnter(object sender, MouseEventArgs e)
        {
            if (BearbeitungsModus == NeBearbeitungsModus.Deleted) return;

            System.Windows.Input.Mouse.OverrideCursor = System.Windows.Input.Cursors.SizeNWSE;

            this.imgGroesseAendern.Source = NcBilderHelper.CreateBitmapSourceFromBitmap(Properties.Resources.Groesse_aktiv_14x14);
        }

        private void lbResize_MouseLeave(object sender, MouseEventArgs e)
        {
            if (BearbeitungsModus == NeBearbeitungsModus.Deleted) return;

            // During a resize the cursor and the active icon are kept, even when the pointer
            // leaves the handle.
            if (BearbeitungsModus != NeBearbeitungsModus.Resize)
            {
                System.Windows.Input.Mouse.OverrideCursor = null;
                this.imgGroesseAendern.Source = NcBilderHelper.CreateBitmapSourceFromBitmap(Properties.Resources.Groesse_inaktiv_14x14);
            }
        }

        /// <summary>
        /// The container removes the app first; after that, Deleted makes every mouse handler of
        /// this frame return at once.
        /// </summary>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            this.WidgetContainerSeite.AppLoeschen(App);
            BearbeitungsModus = NeBearbeitungsModus.Deleted;
        }

        #endregion Private Methods

        /// <summary>
        /// The icon hover handlers only swap images and are not blocked by Deleted.
        /// </summary>
        private void imgKonfigurieren_MouseEnter(object sender, MouseEventArgs e)
        {
            imgKonfigurieren.Source = NcBilderHelper.CreateBitmapSourceFromBitmap(Properties.Resources.Konfiguration_aktiv_14x14);
        }

        private void imgKonfigurieren_MouseLeave(object sender, MouseEventArgs e)
        {
            imgKonfigurieren.Source = NcBilderHelper.CreateBitmapSourceFromBitmap(Properties.Resources.Konfiguration_inaktiv_14x14);
        }

        private void imgLoeschen_MouseLeave(object sender, MouseEventArgs e)
        {
            imgLoeschen.Source = NcBilderHelper.CreateBitmapSourceFromBitmap(Properties.Resources.Entfernen_inakti_14x14);
        }

        private void imgLoeschen_MouseEnter(object sender, MouseEventArgs e)
        {
            imgLoeschen.Source = NcBilderHelper.CreateBitmapSourceFromBitmap(Properties.Resources.Entfernen_aktiv_14x14);
        }

        /// <summary>
        /// Deleted is set before the container removes the app.
        /// </summary>
        private void imgLoeschen_MouseDown(object sender, MouseButtonEventArgs e)
        {
            BearbeitungsModus = NeBearbeitungsModus.Deleted;
            this.WidgetContainerSeite.AppLoeschen(App);
        }

        private void imgKonfigurieren_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // kein Code bisher vorhanden, da keine zusätzlichen Optionen für diese App 
            // angeboten werden können.
        }

        #region NiWidgetRahmen Members

        /// <summary>
        /// Width is the standard width plus twice the border's left thickness, and the left
        /// thickness is also used for the height: a standard width of 200 with a 2-unit border
        /// gives 204.
        /// </summary>
        public void Initialisieren()
        {
            App.Widget.RegisterEvents(this);

            HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
            VerticalAlignment = System.Windows.VerticalAlignment.Top;
            this.grdWidget.Children.Add(App.Widget.WidgetControl);
            this.Width = App.Widget.StandardBreite + (brdWidgetBorder.BorderThickness.Left * 2);
            this.Height = App.Widget.StandardHoehe + (brdWidgetBorder.BorderThickness.Left * 2);

            // The handlers go on the container page, so moving and releasing are still seen when
            // the pointer leaves the frame during a drag. They are not removed here; after
            // deletion, the Deleted checks keep them from acting.
            WidgetContainerSeite.WidgetContainerSeiteUserControl.MouseMove += new MouseEventHandler(WidgetMouseMove);
            WidgetContainerSeite.WidgetContainerSeiteUserControl.MouseUp += new MouseButtonEventHandler(WidgetMouseUp);
            WidgetContainerSeite.WidgetContainerSeiteUserControl.MouseEnter += new MouseEventHandler(WidgetContainerMouseEnter);
        }

        #endregion NiWidgetRahmen Members
    }
}
