using System;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    /// <summary>
    /// Item model for a separator; only the name and visibility change, and each change raises
    /// DataChanged with null args.
    /// </summary>
    public class NcSeparator : NiSeparator
    {
        private bool _visible = true;
        private string _name = "Separator";

        public NcSeparator() { }
        public NcSeparator(string name) { this._name = name; }

        /// <summary>
        /// Sichtbarkeit. <see cref="NiVisible.Visible"/>
        /// </summary>
        public bool Visible { get { return this._visible; } set { if (value) this.Show(); else this.Hide(); } }
        /// <summary>
        /// Name. <see cref="NiNamedObject.Name"/>
        /// </summary>
        public string Name { get { return this._name; } set { this._name = value; if (DataChanged != null) DataChanged(this, null); } }

        /// <summary>
        /// Liefert das Sub-Item mit dem angegebenen Namen. <see cref="NiItem.FindSubItemByName(string)"/>
        /// </summary>
        public NiItem FindSubItemByName(string name)
        {
            // A separator has no sub-items.
            return null;
        }

        /// <summary>
        /// Öffnen. <see cref="NiNamedObject.Show"/>
        /// </summary>
        public void Show()
        {
            this._visible = true;
            if (DataChanged != null) DataChanged(this, null);
        }

        /// <summary>
        /// Schließen. <see cref="NiNamedObject.Hide"/>
        /// </summary>
        public void Hide()
        {
            this._visible = false;
            if (DataChanged != null) DataChanged(this, null);
        }

        /// <summary>
        /// Unlike the progress bar, this raises no DataChanged.
        /// </summary>
        public void Invalidate()
        {
        }

        /// <summary>
        /// A separator reacts to no click; the empty handler only fills the interface member.
        /// </summary>
        public void Item_Click(object sender, EventArgs e)
        {
        }


        public NiSeparator New() { return new NcSeparator(); }
        public NiItemObject New(string name) { return new NcSeparator(name); }

        /// <summary>
        /// Ereignis zum aktualisieren des Items.
        /// </summary>
        public event EventHandler DataChanged;
    }
}
