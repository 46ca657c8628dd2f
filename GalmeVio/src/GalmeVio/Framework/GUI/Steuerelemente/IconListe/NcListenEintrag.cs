/*
 * Represents one icon-list entry as a set of string-keyed elements plus a visibility flag. The
 * constructor hooks the element dictionary so that each element added afterwards has its change
 * event forwarded as EintragGeandertEvent for the whole entry. Setting Visible raises the same
 * event. The internal methods turn leave, click and double-click notifications into calls of the
 * matching events.
 */
using Framework.General;

namespace GalmeVio.Framework.GUI.Steuerelemente.IconListe
{
    public class NcListenEintrag
    {
        #region Variablen

        private NcIconListe mIconListe = null;

        #endregion

        #region Properties

        public string Name { get; private set; }

        public NcEventDictionary<string, NcListenEintragElement> Elemente { get { return mElemente; } }
        /// <summary>
        /// Elements are keyed by an arbitrary string. The dictionary's add notification is what
        /// links each element's changes to this entry.
        /// </summary>
        private NcEventDictionary<string, NcListenEintragElement> mElemente = new NcEventDictionary<string, NcListenEintragElement>();

        /// <summary>
        /// Raises EintragGeandertEvent on every assignment, even when the value does not change.
        /// </summary>
        public bool Visible { get { return mVisible; } set { mVisible = value; ElementGeandertEventHandler(); } }
        private bool mVisible = true;
        
        #endregion

        #region Events

        public delegate void NdClickListenEintrag(NcListenEintrag pListenEintragNeu, NcListenEintrag pListenEintragAlt);
        public event NdClickListenEintrag OnClickListenEintragEvent;

        public delegate void NdDoubleClickListenEintrag(NcListenEintrag pListenEintrag);
        public event NdDoubleClickListenEintrag OnDoubleClickListenEintragEvent;

        /// <summary>
        /// Handlers return whether the entry may be left. LeaveListenEintrag shows how several
        /// handlers combine.
        /// </summary>
        public delegate bool NdLeaveListenEintrag(NcListenEintrag pListenEintragNeu, NcListenEintrag pListenEintragAlt);
        public event NdLeaveListenEintrag OnLeaveListenEintragEvent;

        public delegate void NdEintragGeandert(NcListenEintrag pEintrag);
        public event NdEintragGeandert EintragGeandertEvent;

        #endregion

        #region Konstruktoren

        public NcListenEintrag(string pName, NcIconListe pIconListe)
        {
            mIconListe = pIconListe;
            Name = pName;
            // This subscription is made while the dictionary is still empty, so every element
            // added later is wired to forward its changes.
            mElemente.ItemAddedEvent += ElementeItemAddedEventHandler;
        }

        #endregion

        #region Event Handler

        private void ElementeItemAddedEventHandler(string pName, NcListenEintragElement pItem)
        {
            // From here on, each property change of this element is reported as a change of the
            // whole entry.
            pItem.ElementGeandertEvent += ElementGeandertEventHandler;
        }

        private void ElementGeandertEventHandler()
        {
            if (EintragGeandertEvent != null)
            {
                EintragGeandertEvent(this);
            }
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Calls each leave handler in turn, passing the new entry and this one as the old. The
        /// first handler that returns false vetoes the leave and stops the loop. For example,
        /// handlers returning true, false, true give false after only two calls. With no handler at
        /// all the answer is true.
        /// </summary>
        internal bool LeaveListenEintrag(NcListenEintrag pNeuerListenEintrag)
        {
            if (OnLeaveListenEintragEvent == null)
            {
                return true;
            }
            foreach (NdLeaveListenEintrag lHandler in OnLeaveListenEintragEvent.GetInvocationList())
            {
                if (!lHandler(pNeuerListenEintrag, this))
                {
                    return false;
                }
            }
            return true;
        }

        internal void ClickListenEintrag(NcListenEintrag pAlterListenEintrag)
        {
            if (OnClickListenEintragEvent == null)
            {
                return;
            }
            // Passes this entry as the new one and the argument as the previous one.
            OnClickListenEintragEvent(this, pAlterListenEintrag);
        }

        internal void DoubleClickListenEintrag()
        {
            if (OnDoubleClickListenEintragEvent == null)
            {
                return;
            }
            OnDoubleClickListenEintragEvent(this);
        }

        #endregion
    }
}
