/*
 * Searches the text of labels and check boxes on this control's tab pages. It walks their child
 * controls recursively and also asks nested searchable tab controls to search. Matching controls
 * get the search colour as BackColor, non-matching ones become transparent. Pages with any match
 * are kept in a list. Search(string) is the entry point. It switches to owner drawing while the
 * search text is non-empty, then refreshes. The DrawItem handler then paints found tabs in the
 * search colour, rotating the drawing for left or right tab alignment.
 */
using PELLATOR.PaketNeutral;
using PaketNeutral.Comparers;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PaketNeutral.GUI
{
    public class cSearchableTabControl : TabControl
    {
        #region Fields (4)

        /// <summary>
        /// Pages of this control whose subtree matched in the last search. GetBrushes reads this
        /// list on every tab paint.
        /// </summary>
        private List<TabPage> mFoundPages;
        private IStringComparer mComparer;
        private Color mSearchTabColor;
        private Color mSearchTextColor;

        #endregion Fields

        #region Constructors (1)

        public cSearchableTabControl()
            : base()
        {
            InitSearchColors();
            mFoundPages = new List<TabPage>();
            // This is the default comparer until PrpComparer or Search(text, comparer) replaces
            // it.
            mComparer = new cStringContainmentComparer();


            this.DrawItem += new DrawItemEventHandler(cCustomTabControl_DrawItem);

        }

        #endregion Constructors

        #region Properties (2)

        public IStringComparer PrpComparer
        {
            get { return mComparer; }
            set
            {
                // A null assignment is ignored, and the previous comparer stays.
                if (value != null)
                {
                    mComparer = value;
                }
            }
        }

        public Color PrpSearchTabColor
        {
            get { return mSearchTabColor; }
            set { mSearchTabColor = value; }
        }

        #endregion Properties

        #region Methods (11)

        // Private Methods (11) 

        private bool CompareAndHighlight(Control control, string controlText, string text)
        {
            bool matching = false;

            // With null or empty text nothing matches, so every visited label and check box is
            // unhighlighted. Searching for "" resets the colours this way.
            if (!string.IsNullOrEmpty(text))
            {
                matching = mComparer.Compare(controlText, text);
            }

            if (matching)
            {
                HighlightControl(control);
            }
            else
            {
                // The control becomes Transparent, not the colour it had before the search.
                UnHighlightControl(control);
            }

            return matching;
        }

        private void cCustomTabControl_DrawItem(object sender, DrawItemEventArgs e)
        {
            PaintTabItem(e);
        }

        private void GetBrushes(TabPage tabPage, DrawItemEventArgs e, Rectangle rectangle, out SolidBrush tabBrush, out SolidBrush textBrush)
        {
            tabBrush = new SolidBrush(SystemColors.Control);
            textBrush = new SolidBrush(Color.Black);

            //si la page est une de la liste des pages trouvées
            if (mFoundPages.Contains(tabPage))
            {
                // A selected found tab gets the search colour at alpha 100 of 255. An unselected
                // found tab gets it opaque. Tabs not found keep SystemColors.Control.
                if(Convert.ToBoolean(e.State & DrawItemState.Selected))
                {                    
                    tabBrush.Color = Color.FromArgb(100, PrpSearchTabColor);
                    rectangle.Inflate(2, 2);
                }
                else
                {
                    tabBrush = new SolidBrush(PrpSearchTabColor);
                }
            }
        }

        private void HighlightControl(Control control)
        {
            control.BackColor = PrpSearchTabColor;
        }

        private void InitSearchColors()
        {
            PrpSearchTabColor = Color.LightSeaGreen;
            mSearchTextColor = Color.Black;
        }

        private void PaintTabItem(DrawItemEventArgs e)
        {
            SolidBrush tabBrush = null;
            SolidBrush textBrush = null;

            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;
            stringFormat.LineAlignment = StringAlignment.Center;

            // Map the owner-draw item index to its page and tab bounds.
            TabPage tabPage = this.TabPages[e.Index];
            Rectangle rectangle = this.GetTabRect(e.Index);

            try
            {
                GetBrushes(tabPage, e, rectangle, out tabBrush, out textBrush);

                // SetRotation changes e.Graphics' transform. ResetTransform below restores it so
                // the next tab item is not drawn rotated.
                rectangle = SetRotation(e, rectangle);

                e.Graphics.FillRectangle(tabBrush, rectangle);
                e.Graphics.DrawString(tabPage.Text, e.Font, textBrush, rectangle, stringFormat);

                e.Graphics.ResetTransform();
            }
            finally
            {
                if (tabBrush != null)
                {
                    tabBrush.Dispose();
                }
                if (textBrush != null)
                {
                    textBrush.Dispose();
                }
            }
        }

        private bool Search(Control startControl, string text)
        {
            bool matching = false;

            TabControl tabControl = startControl as TabControl;
            if (tabControl != null)
            {
                matching = SearchInPages(tabControl, text);
            }
            else
            {
                matching = SearchInSubControls(startControl, text);
            }

            return matching;
        }

        private bool SearchInPages(TabControl tabControl, string text)
        {
            bool matching = false;
            // Every page is searched, with no early exit. This keeps the highlighting and the
            // found list current for all pages, even after a match.
            foreach (TabPage page in tabControl.TabPages)
            {
                bool searchMatching = Search(page, text);

                // Adds a newly matching page once. A page that no longer matches is dropped, so
                // the list mirrors the latest search.
                if (searchMatching && !mFoundPages.Contains(page))
                {
                    mFoundPages.Add(page);
                }
                else if (!searchMatching && mFoundPages.Contains(page))
                {
                    mFoundPages.Remove(page);
                }

                if (searchMatching && !matching)
                {
                    matching = searchMatching;
                }
            }
            return matching;
        }

        private bool SearchInSubControls(Control startControl, string text)
        {
            bool matching = false;
            // CheckBox subclasses also match the CheckBox test. Any control that is neither a
            // label nor a check box is only descended into.
            foreach (Control control in startControl.Controls)
            {
                bool subMatching = false;

                Label label = control as Label;
                if (label != null)
                {
                    subMatching = CompareAndHighlight(label, label.Text, text);
                    if (subMatching)
                    {
                        matching = subMatching;
                    }
                }

                CheckBox checkBox = control as CheckBox;
                if (checkBox != null)
                {
                    subMatching = CompareAndHighlight(checkBox, checkBox.Text, text);
                    if (subMatching)
                    {
                        matching = subMatching;
                    }
                }

                cSearchableTabControl subTabControl = control as cSearchableTabControl;
                if (subTabControl != null)
                {
                    // The nested control searches with its own comparer and switches its own draw
                    // mode.
                    subMatching = subTabControl.Search(text);
                    if (subMatching)
                    {
                        matching = subMatching;
                    }
                }

                // This recursion runs for every child, including a nested searchable tab control
                // already searched above.
                subMatching = SearchInSubControls(control, text);
                if (subMatching)
                {
                    matching = subMatching;
                }
            }

            return matching;
        }

        private Rectangle SetRotation(DrawItemEventArgs e, Rectangle rectangle)
        {
            if (this.Alignment == TabAlignment.Left || this.Alignment == TabAlignment.Right)
            {
                // Worked case for left alignment with a tab rect of (0,10,20,80). The centre is
                // (10,50), the angle is 270, and the rectangle becomes (-40,-10,80,20). Width and
                // height are swapped so the text runs along the tab.
                float RotateAngle = 90;
                if (this.Alignment == TabAlignment.Left)
                {
                    RotateAngle = 270;
                }
                PointF cp = new PointF(rectangle.Left + (rectangle.Width / 2), rectangle.Top + (rectangle.Height / 2));
                e.Graphics.TranslateTransform(cp.X, cp.Y);
                e.Graphics.RotateTransform(RotateAngle);
                rectangle = new Rectangle(-(rectangle.Height / 2), -(rectangle.Width / 2), rectangle.Height, rectangle.Width);
            }

            return rectangle;
        }

        private void UnHighlightControl(Control control)
        {
            control.BackColor = Color.Transparent;
        }

        #endregion Methods

        public bool Search(string text)
        {
            return Search(text, mComparer);
        }

        public bool Search(string text, IStringComparer comparer)
        {
            if (comparer != null)
            {
                // A non-null comparer stays stored for later calls to Search(text).
                mComparer = comparer;
            }

            bool matching = Search(this, text);

            // Tabs are owner-drawn only while a search text is set. Empty text restores normal
            // drawing.
            if (!string.IsNullOrEmpty(text))
            {
                this.DrawMode = TabDrawMode.OwnerDrawFixed;
            }
            else
            {
                this.DrawMode = TabDrawMode.Normal;
            }

            // Refresh repaints right away, so DrawItem sees the updated found pages.
            this.Refresh();//permet de peindre la couleur des tab appropriément

            return matching;
        }
    }
}
