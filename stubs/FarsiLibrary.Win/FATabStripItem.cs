// Stand-in for FATabStripItem of the FarsiLibrary.Win tab strip control (the library is not
// available): a page of a tab strip, i.e. a Panel with a caption and an optional display control.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace FarsiLibrary.Win
{
    public class FATabStripItem : Panel
    {
        private string mCaption = string.Empty;

        /// <summary>Raised when the caption changes.</summary>
        public event EventHandler Changed;

        public FATabStripItem() : this(string.Empty, null) { }

        public FATabStripItem(Control displayControl) : this(string.Empty, displayControl) { }

        public FATabStripItem(string caption, Control displayControl)
        {
            mCaption = caption ?? string.Empty;
            Dock = DockStyle.Fill;
            if (displayControl != null)
            {
                displayControl.Dock = DockStyle.Fill;
                Controls.Add(displayControl);
            }
        }

        /// <summary>Text shown on the page's tab.</summary>
        [DefaultValue("")]
        public string Caption
        {
            get { return mCaption; }
            set
            {
                if (mCaption == value) return;
                mCaption = value ?? string.Empty;
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }

        public override string ToString()
        {
            return Caption;
        }
    }
}
