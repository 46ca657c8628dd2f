/*
 * Holds the colours, border thickness and anti-aliasing switch that a self-drawn WinForms control
 * paints with. Every property setter stores the new value and then asks the owning control to
 * repaint through Invalidate. The check-box subclass adds a tick colour and tick thickness on the
 * same pattern, sharing the owner reference kept by the base class.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PELLATOR.PaketNeutral.GUI.UserControls
{
    /// <summary>
    /// Zeichenwerte eines selbst gezeichneten Steuerelements; jede Änderung zeichnet das Steuerelement neu.
    /// </summary>
    [TypeConverter(typeof(CustomBaseUIAppearanceTypeConverter))]
    public class CustomBaseUIAppearance
    {
        /// <summary>
        /// Control to repaint after each change; it may be null, in which case the setters only
        /// store the value.
        /// </summary>
        private Control mOwner;
        private Color mBackColor = Color.White;
        private Color mBorderColor = Color.Black;
        private int mBorderThicness = 2;
        private bool mEnableAntiAlias = true;

        public CustomBaseUIAppearance(Control owner)
        {
            mOwner = owner;
        }

        public Color BackColor
        {
            get { return mBackColor; }
            set { mBackColor = value; Invalidate(); }
        }

        public Color BorderColor
        {
            get { return mBorderColor; }
            set { mBorderColor = value; Invalidate(); }
        }

        public int BorderThicness
        {
            get { return mBorderThicness; }
            set { mBorderThicness = value; Invalidate(); }
        }

        public bool EnableAntiAlias
        {
            get { return mEnableAntiAlias; }
            set { mEnableAntiAlias = value; Invalidate(); }
        }

        /// <summary>
        /// Protected so that subclass setters use the same repaint path. Control.Invalidate only
        /// marks the control for repainting, so several setter calls in a row lead to a single
        /// later paint.
        /// </summary>
        protected void Invalidate()
        {
            if (mOwner != null)
                mOwner.Invalidate();
        }
    }

    /// <summary>
    /// Zeichenwerte der CustomCheckBox: dazu Farbe und Stärke des Häkchens.
    /// </summary>
    public class CustomCheckBoxUIAppearance : CustomBaseUIAppearance
    {
        private Color mTickColor = Color.Black;
        private int mTickThickness = 2;

        public CustomCheckBoxUIAppearance(Control owner)
            : base(owner)
        {
        }

        public Color TickColor
        {
            get { return mTickColor; }
            set { mTickColor = value; Invalidate(); }
        }

        public int TickThickness
        {
            get { return mTickThickness; }
            set { mTickThickness = value; Invalidate(); }
        }
    }
}
