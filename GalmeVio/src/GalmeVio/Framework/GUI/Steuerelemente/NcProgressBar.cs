/*
 * Holds progress bar state (visibility, range, step, value and name) as plain data and draws
 * nothing itself. Every property setter, as well as Show, Hide and Invalidate, raises DataChanged
 * so that a subscriber can redraw from the sender's current values. The New overloads work as a
 * factory: each one builds a separate instance from the given numbers, and this instance's state
 * plays no part.
 */
using System;
using GalmeVio.Common.Framework;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    public class NcProgressBar : NiProgressBar
    {
        /// <summary>
        /// Until the caller changes them, a new bar is visible, runs from 0 to 100 with step 1, and
        /// starts at value 0.
        /// </summary>
        private bool _visible = true;
        private int _maximum = 100;
        private int _minimum = 0;
        private int _step = 1;
        private int _value = 0;
        private string _name = "ProgressBar";

        public NcProgressBar() { }
        public NcProgressBar(string name) { this._name = name; }
        public NcProgressBar(int value) { this._value = value; }
        public NcProgressBar(int value, int step) { this._value = value; this._step = step; }
        /// <summary>
        /// This overload sets only the value and the range, so Step keeps its default of 1.
        /// </summary>
        public NcProgressBar(int value, int minimum, int maximum) { this._value = value; this._minimum = minimum; this._maximum = maximum; }
        public NcProgressBar(int value, int step, int minimum, int maximum) { this._value = value; this._step = step; this._minimum = minimum; this._maximum = maximum; }

        /// <summary>
        /// Sichtbarkeit. <see cref="NiVisible.Visible"/>
        /// </summary>
        public bool Visible { get { return this._visible; } set { if (value) this.Show(); else this.Hide(); } }
        /// <summary>
        /// Each setter stores the new value first and then raises DataChanged with null EventArgs.
        /// Handlers must therefore read the state from the sender and not from e.
        /// </summary>
        public int Minimum { get { return this._minimum; } set { this._minimum = value; if (DataChanged != null) DataChanged(this, null); } }
        public int Maximum { get { return this._maximum; } set { this._maximum = value; if (DataChanged != null) DataChanged(this, null); } }
        public int Step { get { return this._step; } set { this._step = value; if (DataChanged != null) DataChanged(this, null); } }
        public int Value { get { return this._value; } set { this._value = value; if (DataChanged != null) DataChanged(this, null); } }
        /// <summary>
        /// Name. <see cref="NiNamedObject.Name"/>
        /// </summary>
        public string Name { get { return this._name; } set { this._name = value; if (DataChanged != null) DataChanged(this, null); } }

        /// <summary>
        /// Liefert das Sub-Item mit dem angegebenen Namen. <see cref="NiItem.FindSubItemByName(string)"/>
        /// </summary>
        public NiItem FindSubItemByName(string name)
        {
            return null;
        }

        /// <summary>
        /// Öffnen. <see cref="NiNamedObject.Show"/>
        /// </summary>
        public void Show()
        {
            // Show and Hide change _visible directly, so the Visible getter reflects them, and the
            // Visible setter also routes through these two methods.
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
        /// Changes no state and only raises DataChanged, which forces subscribers to refresh.
        /// </summary>
        public void Invalidate()
        {
            if (DataChanged != null) DataChanged(this, null);
        }

        /// <summary>
        /// Each new instance has its own DataChanged event with no handlers attached, so callers
        /// must subscribe again.
        /// </summary>
        public NiProgressBar New() { return new NcProgressBar(); }
        /// <summary>
        /// Unlike the other overloads, this one is typed as NiItemObject.
        /// </summary>
        public NiItemObject New(string name) { return new NcProgressBar(name); }
        public NiProgressBar New(int value) { return new NcProgressBar(value); }
        public NiProgressBar New(int value, int step) { return new NcProgressBar(value, step); }
        public NiProgressBar New(int value, int minimum, int maximum) { return new NcProgressBar(value, minimum, maximum); }
        public NiProgressBar New(int value, int step, int minimum, int maximum) { return new NcProgressBar(value, step, minimum, maximum); }

        /// <summary>
        /// Ereignis zum aktualisieren des Items.
        /// </summary>
        public event EventHandler DataChanged;
    }
}
