/*
 * Draws a check box as a filled, outlined circle, with a tick drawn over it when checked, and its
 * text to the right, in place of the standard look. The colours, thicknesses and anti-aliasing
 * come from an appearance object that the constructor creates and hands a reference to this
 * control. While custom drawing is enabled, AutoSize is kept off. The setter switches AutoSize
 * off, and OnAutoSizeChanged switches it back off if anything turns it on. When the flag is false,
 * OnPaint leaves the standard drawing untouched.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PELLATOR.PaketNeutral.GUI.UserControls
{
    public class CustomCheckBox : CheckBox
    {
        private CustomCheckBoxUIAppearance _customAppearance;
        private bool _enableCustomUIAppearance;

        /// <summary>
        /// If true checkbox is drawn using custom UI appearance, otherwise it appears using standard drawing.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("If true control's is drawn using custom UI appearance, otherwise it appears using standard drawing.")]
        [DefaultValue(true)]
        [Category("Custom Appearance")]
        public bool EnableCustomUIAppearance
        {
            get
            {
                return _enableCustomUIAppearance;
            }
            set
            {
                if (_enableCustomUIAppearance != value)
                {
                    _enableCustomUIAppearance = value;

                    // Any change of the flag, in either direction, switches AutoSize off.
                    // Afterwards OnAutoSizeChanged only blocks AutoSize while custom drawing is
                    // on.
                    if(this.AutoSize)
                    {
                        this.AutoSize = false;
                    }
                    
                    this.Invalidate();
                }
            }
        }

        [Description("This property specifies the way of drawing the control.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Custom Appearance")]
        public CustomCheckBoxUIAppearance CustomAppearance
        {
            get { return _customAppearance; }
        }

        public CustomCheckBox()
            : base()
        {
            _enableCustomUIAppearance = true;
            _customAppearance = new CustomCheckBoxUIAppearance(this);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            // The base class paints the standard check box first. When custom drawing is on, the
            // Clear call below wipes that out with BackColor, so only the custom drawing stays
            // visible.
            base.OnPaint(pevent);
            if (!_enableCustomUIAppearance)
                return;

            int internalPadding = 2;
            int textPadding = 5;
            int textMove = 6;

            // The circle's diameter follows the control height. For example, a height of 24 gives
            // a 17 px circle. It is always drawn at y = 0, whatever the top padding.
            int cornerSize = this.Height - 7;

            Graphics graphics = pevent.Graphics;
            graphics.Clear(this.BackColor);

            SizeF oTextSize = graphics.MeasureString(Text, this.Font);
            
            if (_customAppearance.EnableAntiAlias)
            {
                // enable smoothing 
                graphics.SmoothingMode =
                  System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                graphics.TextRenderingHint =
                  System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            }

            // Despite its name, this is the left edge of the circle and the tick. The text starts
            // at textLeft + cornerSize + textPadding and is drawn at topText + textMove.
            int textLeft = internalPadding + this.Padding.Left;
            
            // The cast applies to the float difference, then integer division halves it. For
            // example, a client height of 24 and a text height of 15.0 give 9 / 2 = 4. Text taller
            // than the client area gives a negative value, which is replaced by internalPadding
            // plus Padding.Top.
            int topText = (int)(this.ClientRectangle.Height - oTextSize.Height) / 2;

            if (topText < 0)
                topText = internalPadding + this.Padding.Top;
            else
                topText += this.Padding.Top;

            // Worked tick with textLeft 2, cornerSize 17 and TickThickness 2: the points are
            // (2,2), (10,21) and (20,0). This is a V whose bottom lies below the 17 px circle
            // because textMove is added.
            if (this.Checked)
            {

                // fill the circle 
                graphics.FillEllipse(new SolidBrush(_customAppearance.BackColor),
                                      textLeft, 0, cornerSize, cornerSize);

                // outline the circle 
                graphics.DrawEllipse(new Pen(_customAppearance.BorderColor, _customAppearance.BorderThicness),
                                     textLeft, 0, cornerSize, cornerSize);

                // draw the checkmark
                Point[] checkPoints = {
                    new Point(textLeft, _customAppearance.TickThickness), 
                    new Point(textLeft + cornerSize / 2, cornerSize - _customAppearance.TickThickness + textMove),
                    new Point(textLeft + cornerSize + 1, 0)
                };
                graphics.DrawLines(new Pen(_customAppearance.TickColor, _customAppearance.TickThickness), checkPoints);
            }
            else
            {
                graphics.FillEllipse(new SolidBrush(_customAppearance.BackColor),
                                     textLeft, 0, cornerSize, cornerSize);
                graphics.DrawEllipse(new Pen(_customAppearance.BorderColor, _customAppearance.BorderThicness),
                                     textLeft, 0, cornerSize, cornerSize);
            }

            // draw the text 
            graphics.DrawString(Text, this.Font,
                      new SolidBrush(this.ForeColor),
                      new Point(textLeft + cornerSize + textPadding, topText + textMove));
            
        }

        protected override void OnAutoSizeChanged(EventArgs e)
        {
            // Setting AutoSize here raises this event again. On that second pass AutoSize is
            // false, so the recursion stops.
            if (this._enableCustomUIAppearance && this.AutoSize)
                this.AutoSize = false;

            base.OnAutoSizeChanged(e);
        }
    }
}
