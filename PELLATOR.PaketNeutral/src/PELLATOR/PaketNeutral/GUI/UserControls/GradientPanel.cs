using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.ComponentModel;

namespace PELLATOR.PaketNeutral.GUI.UserControls
{
    /// <summary>
    /// Panel with a linear gradient background that can take keyboard focus and receive the arrow
    /// keys.
    /// </summary>
    public class GradientPanel : System.Windows.Forms.Panel
    {
        public GradientPanel()
            : base()
        {
            // The gradient spans the whole client rectangle, so a resize must repaint everything,
            // not just the newly exposed strip.
            this.ResizeRedraw = true;
            // There is no DefaultValue attribute for these properties, so the designer writes all
            // three values into the form code.
            this.Color1 = Color.SteelBlue;
            this.Color2 = Color.White;
            this.GradientMode = LinearGradientMode.ForwardDiagonal;
            // A Panel cannot be selected by default. Both of these settings are needed so it can
            // be focused by a click or the Tab key.
            SetStyle(ControlStyles.Selectable, true);
            this.TabStop = true;
        }

        /// <summary>
        /// Color of first half of the gradient (represents initial color).
        /// </summary>
        [System.ComponentModel.Description("Sets Color1 of the gradient.")]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [Category("Gradient Settings")]
        public Color Color1 { get; set; }

        /// <summary>
        /// Final color of the gradient.
        /// </summary>
        [Category("Gradient Settings")]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Description("Sets Color2 of the gradient.")]
        public Color Color2 { get; set; }

        /// <summary>
        /// Gradient mode.
        /// </summary>
        [System.ComponentModel.Description("Sets the gradient mode.")]
        [Category("Gradient Settings")]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public LinearGradientMode GradientMode { get; set; }


        /// <summary>
        /// Gives the focus to the panel when it is clicked.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Focus is taken before the base call, so MouseDown handlers see the panel already
            // focused.
            this.Focus();
            base.OnMouseDown(e);
        }

        /// <summary>
        /// Gets keys on keyboard.
        /// </summary>
        /// <param name="keyData">Key which is pressed</param>
        /// <returns>True if key is one of the arrow keys.</returns>
        /// <remarks>Overrides <see cref="Control.IsInputKey"/></remarks>
        protected override bool IsInputKey(Keys keyData)
        {
            // Without this, the arrow keys would move focus to another control instead of reaching
            // this panel's key events.
            if (keyData == Keys.Up || keyData == Keys.Down) return true;
            if (keyData == Keys.Left || keyData == Keys.Right) return true;
            return base.IsInputKey(keyData);
        }

        /// <summary>
        /// Repaints the panel when it gets the focus.
        /// </summary>
        /// <param name="e">Event-specific arguments for OnEnter event.</param>
        protected override void OnEnter(EventArgs e)
        {
            this.Invalidate();
            base.OnEnter(e);
        }

        /// <summary>
        /// Repaints the panel when it loses the focus.
        /// </summary>
        /// <param name="e">Event-specific arguments for OnLeave event.</param>
        protected override void OnLeave(EventArgs e)
        {
            this.Invalidate();
            base.OnLeave(e);
        }

        /// <summary>
        /// Paints the gradient.
        /// </summary>
        /// <param name="e">Event-specific arguments for OnPaintBackground event.</param>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            using (LinearGradientBrush b = new LinearGradientBrush(
                    ClientRectangle, Color1, Color2, GradientMode))
            {
                // The base background painting is not called, so the gradient fully replaces
                // BackColor.
                e.Graphics.FillRectangle(b, this.ClientRectangle);
            }
        }

        /// <summary>
        /// If the control is scrolled, it paints it again with new coordinates settings.
        /// </summary>
        /// <param name="se"><see cref="ScrollEventArgs"/></param>
        protected override void OnScroll(ScrollEventArgs se)
        {
            // Without a full repaint, the strips copied during scrolling would show the gradient
            // shifted out of place.
            this.Invalidate();
            base.OnScroll(se);
        }
    }
}
