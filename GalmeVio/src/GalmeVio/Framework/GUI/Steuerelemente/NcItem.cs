using System;
using System.Collections.Generic;
using GalmeVio.Common.Enumerations;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    /// <summary>
    /// Öffentliche Klasse, für Items in der Menüleiste
    /// </summary>
    public class NcItem : NiItem
    {
        private string _name = "";
        private string _text = "";
        private string _beschreibung = "";
        private System.Windows.Forms.Shortcut _shortcut;
        private System.Drawing.Image _icon;
        private NiItemObject _contextMenue;
        private List<NiItemObject> _subItems = new List<NiItemObject>();

        private bool _visible = true;

        public event EventHandler Click;
        public event EventHandler ItemLeaved;
        public event EventHandler DataChanged;

        private bool _executeLeaveEvent = true;

        private string mRechteVerwaltung = string.Empty;
        public string RechteVerwaltung
        {
            get { return this.mRechteVerwaltung; }
            set { this.mRechteVerwaltung = value; }
        }

        public NeRechteStatus RechteStatus
        {
            get 
            {
                // A null or empty RechteVerwaltung means no restriction, so aktiv is returned
                // without asking the rights management.
                if (string.IsNullOrEmpty(this.RechteVerwaltung)) return NeRechteStatus.aktiv;
                // The item's Text, not its Name, is passed where the controls pass their
                // form->name key, so changing the caption changes the lookup. The result is
                // evaluated on every read and never cached.
                return General.NcEnvironment.Rechteverwaltung.PruefeRecht(this.RechteVerwaltung, this.Text.ToString());
            }
        }

        /// <summary>
        /// Initialisiert ein neues GalmeVio.Framework.NcItem für den GalmeVio.Framework.NcMenuItemCollection
        /// </summary>
        public NcItem()
        {
            // This constructor uses a fixed placeholder name, and Text stays empty. Going through
            // the property raises DataChanged, but no handler can be attached yet.
            this.Name = "MainItem (Note: Please do not attache!)";
        }
        /// <summary>
        /// Initialisiert ein neues GalmeVio.Framework.NcItem
        /// </summary>
        /// <param name="name">Name</param>
        public NcItem(string name)
        {
            this._name = name;
            // With only a name given, the name doubles as the display text.
            this._text = name;
        }
        /// <summary>
        /// Initialisiert ein neues GalmeVio.Framework.NcItem
        /// </summary>        
        /// <param name="name">Name</param>
        /// <param name="text">Text</param>
        public NcItem(string name, string text)
        {
            this._name = name;
            this._text = text;
        }
        /// <summary>
        /// Initialisiert ein neues GalmeVio.Framework.NcItem
        /// </summary>        
        /// <param name="name">Name</param>
        /// <param name="text">Text</param>
        /// <param name="beschreibung">Wird als Hilfetext verwendet!</param>
        public NcItem(string name, string text, string beschreibung)
        {
            this._name = name;
            this._text = text;
            this._beschreibung = beschreibung;
        }
        /// <summary>
        /// Initialisiert ein neues GalmeVio.Framework.NcItem
        /// </summary>
        /// <param name="name">Name</param>
        /// <param name="shortcut">Shortcut</param>
        public NcItem(string name, System.Windows.Forms.Shortcut shortcut)
        {
            // Text stays empty for this overload and for the icon, context-menu and five-argument
            // overloads. Set Text afterwards if the item needs a caption.
            this._name = name;
            this._shortcut = shortcut;
        }
        /// <summary>
        /// Initialisiert ein neues GalmeVio.Framework.NcItem
        /// </summary>
        /// <param name="name">Name</param>
        /// <param name="icon">Icon</param>
        public NcItem(string name, System.Drawing.Image icon)
        {
            this._name = name;
            this._icon = icon;
        }
        /// <summary>
        /// Initialisiert ein neues GalmeVio.Framework.NcItem
        /// </summary>
        /// <param name="name">Name</param>
        /// <param name="contextMenue">ContextMenue</param>
        public NcItem(string name, NiItem contextMenue)
        {
            this._name = name;
            this._contextMenue = contextMenue;
        }
        /// <summary>
        /// Initialisiert ein neues GalmeVio.Framework.NcItem
        /// </summary>
        /// <param name="name">Name</param>
        /// <param name="beschreibung">Beschreibung</param>
        /// <param name="shortcut">Shortcut</param>
        /// <param name="icon">Icon</param>
        /// <param name="contextMenue">ContextMenue</param>
        public NcItem(string name, string beschreibung, System.Windows.Forms.Shortcut shortcut, System.Drawing.Image icon, NiItem contextMenue)
        {
            this._name = name;
            this._beschreibung = beschreibung;
            this._shortcut = shortcut;
            this._icon = icon;
            this._contextMenue = contextMenue;
        }

        /// <summary>
        /// Name des Items
        /// Wenn der Name nicht definiert ist kann das Item auch nicht gefunden werden!
        /// </summary>
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
                // DataChanged is raised on every set, even when the value is unchanged, and always
                // with null EventArgs, so handlers must not use e.
                if (this.DataChanged != null)
                    this.DataChanged(this, null);
            }
        }
        /// <summary>
        /// Text des Items
        /// </summary>
        public string Text
        {
            get
            {
                return this._text;
            }
            set
            {
                this._text = value;
                if (this.DataChanged != null)
                    this.DataChanged(this, null);
            }
        }
        /// <summary>
        /// Beschreibung des Items
        /// </summary>
        public string Beschreibung
        {
            get
            {
                return this._beschreibung;
            }
            set
            {
                this._beschreibung = value;
                if (this.DataChanged != null)
                    this.DataChanged(this, null);
            }
        }
        /// <summary>
        /// Shortcut des Items
        /// </summary>
        public System.Windows.Forms.Shortcut Shortcut
        {
            get
            {
                return this._shortcut;
            }
            set
            {
                this._shortcut = value;
                if (this.DataChanged != null)
                    this.DataChanged(this, null);
            }
        }
        /// <summary>
        /// Icon des Items
        /// </summary>
        public System.Drawing.Image Icon
        {
            get
            {
                return this._icon;
            }
            set
            {
                this._icon = value;
                if (this.DataChanged != null)
                    this.DataChanged(this, null);
            }
        }
        /// <summary>
        /// ContextMenu des Items
        /// </summary>
        public NiItemObject ContextMenue
        {
            get
            {
                return this._contextMenue;
            }
            set
            {
                this._contextMenue = value;
                if (this.DataChanged != null)
                    this.DataChanged(this, null);
            }
        }
        /// <summary>
        /// SubItems des Items
        /// </summary>
        public List<NiItemObject> SubItems
        {
            // This returns the live list. Adding or removing sub items raises no DataChanged and
            // does not apply this item's visibility to them.
            get { return this._subItems; }
        }

        /// <summary>
        /// Zeigt an, ob das Item in einer der Oberfläche angezeigt wird.
        /// </summary>
        public bool Visible
        {
            get
            {
                return this._visible;
            }
            set
            {
                // Setting Visible delegates to Show or Hide, so it cascades to all sub items and
                // always raises DataChanged, even for the current value.
                if (value)
                {
                    this.Show();
                }
                else
                {
                    this.Hide();
                }
            }
        }
        /// <summary>
        /// Gibt an ob für das Item eine EventMethode registriert wurde.
        /// </summary>
        public bool HasAction
        {
            get
            {
                // This is true as soon as any handler is attached to Click. Without one,
                // Item_Click does nothing.
                return (this.Click != null);
            }
        }
        /// <summary>
        /// Gibt an ob beim Verlassen mit der Maus der Click-Event ausgeführt werden soll.
        /// </summary>
        public bool ExecuteLeaveEvent
        {
            get
            {
                return this._executeLeaveEvent;
            }
            set
            {
                this._executeLeaveEvent = value;
            }
        }

        /// <summary>
        /// Sucht im ausführenden Item und in dessen SubItems nach einem entsprechenden Item.
        /// </summary>
        /// <param name="name">Zu suchender Name</param>
        /// <returns>Wenn kein Item gefunden wurde wird NULL zurückgeliefert.</returns>
        public NiItemObject FindSubItemByName(string name)
        {
            NiItemObject item = null;
            // Matching ignores case. The item itself is checked before its sub items, the search
            // is depth first, and the first match is returned.
            if (this.Name.ToLower() == name.ToLower())
            {
                return this;
            }
            foreach (NiItemObject thisItem in this._subItems)
            {
                // Only sub items that are NiItem are searched. Any other NiItemObject sub item is
                // never returned, even when its name matches.
                if (thisItem is NiItem)
                {
                    item = ((NiItem)thisItem).FindSubItemByName(name);
                    if (item != null)
                        return item;
                }
            }
            return null;
        }
        /// <summary>
        /// Zeigt das Item und alle SubItems in der Oberfläche an.
        /// </summary>
        public void Show()
        {
            // The item's own flag is set first, then each sub item is shown. DataChanged for this
            // item comes last, after the whole subtree has been updated.
            this._visible = true;
            foreach (NiItemObject item in this._subItems)
            {
                item.Show();
            }
            if (this.DataChanged != null)
                this.DataChanged(this, null);
        }
        /// <summary>
        /// Blendet das Item und alle SubItems aus.
        /// </summary>
        public void Hide()
        {
            // The order is the same as in Show: own flag, then sub items, then one DataChanged for
            // this item.
            this._visible = false;
            foreach (NiItemObject item in this._subItems)
            {
                item.Hide();
            }
            if (this.DataChanged != null)
                this.DataChanged(this, null);
        }

        /// <summary>
        /// Aktualisiert die Anzeige dieses Items (wenn hierzu entsprechende Ereignisse registriert wurden!
        /// </summary>
        public void Invalidate()
        {
            // Raises DataChanged without changing any data, so registered listeners redraw the
            // item.
            if (this.DataChanged != null)
                this.DataChanged(this, null);
        }

        /// <summary>
        /// Eventmethode: Click wurde auf das Item ausgeführt.
        /// </summary>
        /// <param name="sender">Referenz auf das ausführende Objekt</param>
        /// <param name="e">EventArgs</param>
        public void Item_Click(object sender, EventArgs e)
        {
            // The signature matches a UI Click handler, so it can be attached directly. sender and
            // e are discarded, and Click is re-raised with this item as sender and null args.
            if (this.Click != null)
                this.Click(this, null);
        }
        /// <summary>
        /// Führt die Eventmethode ItemLeaved aus.
        /// </summary>
        private void DoItemLeaved()
        {
            if (this.ItemLeaved != null)
                this.ItemLeaved(this, null);
        }

        #region NcMenuItem New Member

        /// <summary>
        /// These factories let code holding only an NiItem create more items. Each call returns a
        /// new, detached item that is not added to SubItems.
        /// </summary>
        public NiItemObject New(string name)
        {
            return new NcItem(name);
        }

        public NiItem New(string name, string text)
        {
            return new NcItem(name, text);
        }

        public NiItem New(string name, string text, string beschreibung)
        {
            return new NcItem(name, text, beschreibung);
        }

        public NiItem New(string name, System.Windows.Forms.Shortcut shortcut)
        {
            return new NcItem(name, shortcut);
        }

        public NiItem New(string name, System.Drawing.Image icon)
        {
            return new NcItem(name, icon);
        }

        public NiItem New(string name, NiItem contextMenue)
        {
            return new NcItem(name, contextMenue);
        }

        public NiItem New(string name, string beschreibung, System.Windows.Forms.Shortcut shortcut, System.Drawing.Image icon, NiItem contextMenue)
        {
            return new NcItem(name, beschreibung, shortcut, icon, contextMenue);
        }

        #endregion

    }
}
