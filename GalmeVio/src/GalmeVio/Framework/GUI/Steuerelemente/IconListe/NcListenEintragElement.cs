/*
 * Holds one displayable value of a list entry together with its display settings: label, tooltip,
 * alignment, type, sort mode, auto-size and visibility. Every public property setter stores the
 * value and then raises ElementGeandertEvent, which NcListenEintrag forwards for elements added to
 * its Elemente. Kopieren builds a detached copy, and the internal methods raise the click and
 * mouse enter and leave events for subscribers.
 */
namespace GalmeVio.Framework.GUI.Steuerelemente.IconListe
{
    public class NcListenEintragElement
    {
        #region Variabeln

        /// <summary>
        /// Defaults are empty texts, MiddleLeft alignment, auto-size on, visible and no sorting.
        /// </summary>
        private string mName = string.Empty;
        private string mBezeichnung = string.Empty;
        private string mToolTipText = string.Empty;
        private bool mAutoSize = true;
        private System.Windows.Forms.DataGridViewContentAlignment mAusrichtung = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        private object mValue = null;
        private NeElementTypen mTyp;
        private bool mVisible = true;
        private NeSortierung mSortierung = NeSortierung.Keine;

        #endregion

        #region Konstruktoren

        public NcListenEintragElement(string pName)
        {
            mName = pName;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The setter is private, so the name can only be set inside this class and stays fixed
        /// once an element is created.
        /// </summary>
        public string Name { get { return mName; } private set { mName = value; } }

        /// <summary>
        /// Each setter from here on raises the change event on every assignment, including ones
        /// that keep the same value, so one assignment means one notification.
        /// </summary>
        public string Bezeichnung { get { return mBezeichnung; } set { mBezeichnung = value; if (ElementGeandertEvent != null) { ElementGeandertEvent(); } } }

        public bool AutoSize { get { return mAutoSize; } set { mAutoSize = value; if (ElementGeandertEvent != null) { ElementGeandertEvent(); } } }
        
        public System.Windows.Forms.DataGridViewContentAlignment Ausrichtung { get { return mAusrichtung; } set { mAusrichtung = value; if (ElementGeandertEvent != null) { ElementGeandertEvent(); } } }

        /// <summary>
        /// Stores only the reference, so changing a reference-type value in place raises no event.
        /// </summary>
        public object Value { get { return mValue; } set { mValue = value; if (ElementGeandertEvent != null) { ElementGeandertEvent(); } } }

        public NeElementTypen Typ { get { return mTyp; } set { mTyp = value; if (ElementGeandertEvent != null) { ElementGeandertEvent(); } } }

        public string ToolTipText { get { return mToolTipText; } set { mToolTipText = value; if (ElementGeandertEvent != null) { ElementGeandertEvent(); } } }

        public bool Visible { get { return mVisible; } set { mVisible = value; if (ElementGeandertEvent != null) { ElementGeandertEvent(); } } }

        public NeSortierung Sortierung { get { return mSortierung; } set { mSortierung = value; if (ElementGeandertEvent != null) { ElementGeandertEvent(); } } }

        #endregion

        #region Events

        public delegate void NdElementGeandert();
        public event NdElementGeandert ElementGeandertEvent;

        public delegate void NdClikElement(NcListenEintragElement pElement);
        public event NdClikElement OnClickElementEvent;

        public delegate void NdMouseEnterElement(NcListenEintragElement pElement);
        public event NdMouseEnterElement OnMouseEnterElementEvent;

        public delegate void NdMouseLeaveElement(NcListenEintragElement pElement);
        public event NdMouseLeaveElement OnMouseLeaveElementEvent;

        #endregion

        #region Methoden

        /// <summary>
        /// Fills the copy through the property setters. The new object has no subscribers yet, so
        /// no change events fire, and none of this element's event subscriptions carry over. Value
        /// ends up as the same reference, not a cloned object.
        /// </summary>
        internal NcListenEintragElement Kopieren()
        {
            return new NcListenEintragElement(Name)
            {
                Name = Name,
                Typ = Typ,
                Value = Value,
                AutoSize = AutoSize,
                Ausrichtung = Ausrichtung,
                Bezeichnung = Bezeichnung,
                ToolTipText = ToolTipText,
                Sortierung = Sortierung,
                Visible = Visible,
            };
        }

        /// <summary>
        /// Raises the click event only when there is a subscriber. With none, the call does
        /// nothing.
        /// </summary>
        internal void ElementGeklickt()
        {
            if (OnClickElementEvent != null)
            {
                OnClickElementEvent(this);
            }
        }

        /// <summary>
        /// Uses the same pattern for the pointer entering the element.
        /// </summary>
        internal void MouseEnterElement()
        {
            if (OnMouseEnterElementEvent != null)
            {
                OnMouseEnterElementEvent(this);
            }
        }

        /// <summary>
        /// Also for the pointer leaving the element.
        /// </summary>
        internal void MouseLeaveElement()
        {
            if (OnMouseLeaveElementEvent != null)
            {
                OnMouseLeaveElementEvent(this);
            }
        }

        #endregion
    }
}
