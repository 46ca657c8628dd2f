/*
 * Keeps a list of item models and rebuilds the whole strip from it on every change. AddItem and
 * RemoveItem edit the list and call Invalidate, which clears Items, turns each visible model into
 * a ToolStrip entry through the AddRealItem overloads, and hides the strip when nothing results.
 * GenerateRealItem creates each entry, records it in _controls and subscribes to the model's
 * DataChanged. After that, a progress bar model is updated in place, while a change to any other
 * NiItem triggers another full rebuild.
 */
#region using
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.General;
#endregion

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    /// <summary>
    /// Toolbar-Control
    /// </summary>
    public class NcToolbar : System.Windows.Forms.ToolStrip, NiToolbar, NiSteuerelement, NiHelpControl
    {
        #region Variablen

        /// <summary>
        /// Model list in insertion order; it is the only source Invalidate rebuilds Items from, so
        /// entries added to Items directly are lost on the next rebuild.
        /// </summary>
        List<NiItemObject> _items = new List<NiItemObject>();
        bool _showOnlyIconWhenTextExists = true;
        /// <summary>
        /// Maps each model to the ToolStrip entry last generated for it, so
        /// Statusleiste_DataChanged can reach a progress bar without a rebuild. Items.Clear does
        /// not empty it; regenerating only overwrites the entry.
        /// </summary>
        Dictionary<NiItemObject, ToolStripItem> _controls = new Dictionary<NiItemObject, ToolStripItem>();

        #endregion

        #region Propertys

        /// <summary>
        /// Read by GenerateRealItem during each rebuild, so a change shows only after the next
        /// Invalidate.
        /// </summary>
        public bool ShowOnlyIconWhenTextExists
        {
            get { return _showOnlyIconWhenTextExists; }
            set { _showOnlyIconWhenTextExists = value; }
        }

        #endregion

        #region Konstruktor

        public NcToolbar()
         : base()
        {
        }

        #endregion

        #region Steuerelement

        #region Eigenschaften

        [DescriptionAttribute("Legt die ID fest unter der die Hilfe gesucht wird.")]
        [CategoryAttribute("GalmeVio")]
        [BrowsableAttribute(true)]
        public string HelpID { get; set; }

        [DescriptionAttribute("Legt die IDs fest unter denen die Embedded-Hilfe gesucht wird.")]
        [CategoryAttribute("GalmeVio")]
        [BrowsableAttribute(true)]
        public string[] EmbeddedHelpIDs { get; set; }
        #endregion

        #region NiToolbar-Schnittstelle
        /// <summary>
        /// Each call rebuilds every entry, so adding n items one by one costs n full rebuilds.
        /// </summary>
        public void AddItem(NiItemObject item)
        {
            // Item hinzufügen
            _items.Add(item);

            // Nochmal neu zeichnen
            this.Invalidate();
        }

        public void RemoveItem(NiItemObject item)
        {
            // Item ggf. entfernen
            _items.Remove(item);

            // Nochmal neu zeichnen
            this.Invalidate();
        }

        /// <summary>
        /// List.RemoveAt throws for an index outside 0..Count-1 before any rebuild happens.
        /// </summary>
        public void RemoveItem(int index)
        {
            // Item ggf. entfernen
            _items.RemoveAt(index);

            // Nochmal neu zeichnen
            this.Invalidate();
        }

        public NiItemObject GetItem(int index)
        {
            // Item holen
            return _items[index];
        }

        /// <summary>
        /// Compares case-insensitively through ToLower and returns the first match in list order,
        /// or null when none matches; a null name throws.
        /// </summary>
        public NiItemObject GetItem(string name)
        {
            // Item holen
            foreach (NiItemObject item in _items)
                if (item.Name.ToLower() == name.ToLower())
                    return item;

            return null;
        }

        /// <summary>
        /// Returns a new array, so changing the array does not change the toolbar; the models
        /// themselves are shared.
        /// </summary>
        public NiItemObject[] GetItems()
        {
            // Itemliste generieren
            NiItemObject[] list = new NiItemObject[_items.Count];
            for (int index = 0; index < list.Length; index++)
                list[index] = _items[index];

            return list;
        }

        #endregion

        #region Operationen

        public new void Show()
        {
            // Statusleiste anzeigen
            base.Show();
        }

        public new void Hide()
        {
            // Statusleiste verstecken
            base.Hide();
        }

        /// <summary>
        /// Hides Control.Invalidate, so only calls typed as NcToolbar rebuild; a call through a
        /// Control reference only repaints. Clearing Items first makes every entry regenerate from
        /// _items in order; the strip is then hidden when no visible model produced an entry.
        /// </summary>
        public new void Invalidate()
        {
            // Statusleiste neu zeichnen
            base.Invalidate();

            // Gui-Elemente entfernen
            Items.Clear();
            foreach (NiItemObject item in _items)
                AddRealItem(item);

            // Statusleiste anzeigen/verstecken
            if (this.Items.Count != 0)
                this.Show();
            else
                this.Hide();
        }

        /// <summary>
        /// The F1 handler is attached only at runtime, after the base creation has run.
        /// </summary>
        protected override void OnCreateControl()
        {
            // Abfangen falls das Steuerelement nicht mehr da ist
            base.OnCreateControl();

            // Abfangen wenn im Designer gezeichnet wird
            if (DesignMode)
                return;

            // F1 Eventhandler hinzufügen
            this.HelpRequested += NcEnvironment.Hilfe.HilfeEventHandler;
        }

        #endregion

        #region GUI-Hilfe

        /// <summary>
        /// Builds one top-level entry. If an entry whose text equals this name already exists and
        /// can hold the sub-items, it is reused: its sub-items are merged and it gets another Click handler.
        /// </summary>
        private void AddRealItem(NiItemObject item)
        {
            // Nur wenn Item anzeigbar ist
            if (!(item as NiSteuerelement).Visible)
                return;

            // Tatsächliches Item der Toolbar generieren
            ToolStripItem tbi;

            // Separators and progress bars always get new entries. Any other model may reuse a
            // top-level entry whose displayed Text equals its Name, but only if that entry is a
            // drop-down button, the model is not an NiItem, or it has no sub-items. For example, a
            // second "File" model with sub-items merges under an existing "File" drop-down, but
            // not under a plain "File" button.
            if (item is NiSeparator)
                // Separatorgenerieren
                tbi = GenerateRealItem(item, ItemType.Separator);
            else if (item is NiProgressBar)
                // ProgressBar generieren
                tbi = GenerateRealItem(item, ItemType.ProgressBar);
            else if (HasSubItemWithName(item.Name) && (GetSubItemWithName(item.Name) is ToolStripDropDownButton || !(item is NiItem) || (item as NiItem).SubItems.Count == 0))
                // Ggf. (vorhandenes) Subitem zurückliefern
                tbi = GetSubItemWithName(item.Name);
            else
                // Item generieren
                tbi = GenerateRealItem(item);

            // Click-Event hinzufügen
            if (item is NiItem)
            {
                // A reused entry keeps the Click handlers added by earlier models, so one click
                // runs Item_Click of each model merged into it.
                tbi.Click += (item as NiItem).Item_Click;

                // RekursiveSubitems hinzufügen
                foreach (NiItemObject subitem in (item as NiItem).SubItems)
                    AddRealItem(tbi as ToolStripDropDownButton, subitem);
            }

            // Item hinzufügen
            this.Items.Add(tbi);
        }

        /// <summary>
        /// Children of a top-level drop-down become menu items; a child whose text matches an
        /// existing child is reused and its sub-items are merged into it.
        /// </summary>
        private void AddRealItem(ToolStripDropDownButton parent, NiItemObject item)
        {
            // Nur wenn Item anzeigbar ist
            if (!(item as NiSteuerelement).Visible)
                return;

            // Item das hinzugefügt wird
            ToolStripItem tbi;

            // Übergebenes Item
            if (item is NiSeparator)
                tbi = GenerateRealItem(item, ItemType.Separator);
            else if (item is NiProgressBar)
                tbi = GenerateRealItem(item, ItemType.ProgressBar);
            else if (HasSubItemWithName(parent, item.Name))
                tbi = GetSubItemWithName(parent, item.Name);
            else
                tbi = GenerateRealItem(item, ItemType.MenuItem);

            // Click-Event hinzufügen
            if (item is NiItem)
            {
                tbi.Click += (item as NiItem).Item_Click;

                // RekursiveSubitems hinzufügen
                foreach (NiItemObject subitem in (item as NiItem).SubItems)
                {
                    // New children are menu items and continue in the ToolStripMenuItem overload;
                    // a reused drop-down button child stays in this overload.
                    if (tbi is ToolStripMenuItem)
                        AddRealItem(tbi as ToolStripMenuItem, subitem);
                    else if (tbi is ToolStripDropDownButton)
                        AddRealItem(tbi as ToolStripDropDownButton, subitem);
                }
            }

            // Item hinzufügen
            parent.DropDownItems.Add(tbi);
        }

        /// <summary>
        /// Deepest level: progress bars are dropped here, and every other non-separator model is
        /// treated as NiItem for its Click handler and sub-items.
        /// </summary>
        private void AddRealItem(ToolStripMenuItem parent, NiItemObject item)
        {
            // Nur wenn Item nicht für diesen Controller ist
            if (item is NiProgressBar)
                return;

            // Nur wenn Item anzeigbar ist
            if (!(item as NiSteuerelement).Visible)
                return;

            // Item das hinzugefügt wird
            ToolStripItem tbi;

            // Übergebenes Item
            if (item is NiSeparator)
                tbi = GenerateRealItem(item, ItemType.Separator);
            else
            {
                if (HasSubItemWithName(parent, item.Name))
                    tbi = GetSubItemWithName(parent, item.Name);
                else
                    tbi = GenerateRealItem(item, ItemType.MenuItem);

                // Click-Event hinzufügen
                tbi.Click += new EventHandler((item as NiItem).Item_Click);

                // RekursiveSubitems hinzufügen
                foreach (NiItemObject subitem in (item as NiItem).SubItems)
                    AddRealItem(tbi as ToolStripMenuItem, subitem);
            }

            // Item hinzufügen
            parent.DropDownItems.Add(tbi);
        }

        /// <summary>
        /// All six name lookups share one rule: separators are skipped, and the model Name is
        /// compared with the entry's displayed Text ignoring case. An entry whose text was blanked
        /// for an icon therefore does not match a non-empty name.
        /// </summary>
        private bool HasSubItemWithName(ToolStripDropDownButton parent, string name)
        {
            // Prüfen ob es ein Item gleichen Namens schon gibt
            foreach (ToolStripItem item in parent.DropDownItems)
                if (!(item is ToolStripSeparator) && item.Text.ToLower() == name.ToLower())
                    return true;

            return false;
        }

        private bool HasSubItemWithName(ToolStripMenuItem parent, string name)
        {
            // Prüfen ob es ein Item gleichen Namens schon gibt
            foreach (ToolStripItem item in parent.DropDownItems)
                if (!(item is ToolStripSeparator) && item.Text.ToLower() == name.ToLower())
                    return true;

            return false;
        }

        private bool HasSubItemWithName(string name)
        {
            // Prüfen ob es ein Item gleichen Namens schon gibt
            foreach (ToolStripItem item in Items)
                if (!(item is ToolStripSeparator) && item.Text.ToLower() == name.ToLower())
                    return true;

            return false;
        }

        /// <summary>
        /// Return the first match in collection order, or null; the AddRealItem callers test
        /// HasSubItemWithName first.
        /// </summary>
        private ToolStripItem GetSubItemWithName(ToolStripDropDownButton parent, string name)
        {
            // Prüfen ob es ein Item gleichen Namens schon gibt
            foreach (ToolStripItem item in parent.DropDownItems)
                if (!(item is ToolStripSeparator) && item.Text.ToLower() == name.ToLower())
                    return item;

            return null;
        }

        private ToolStripItem GetSubItemWithName(ToolStripMenuItem parent, string name)
        {
            // Prüfen ob es ein Item gleichen Namens schon gibt
            foreach (ToolStripItem item in parent.DropDownItems)
                if (!(item is ToolStripSeparator) && item.Text.ToLower() == name.ToLower())
                    return item;

            return null;
        }

        private ToolStripItem GetSubItemWithName(string name)
        {
            // Prüfen ob es ein Item gleichen Namens schon gibt
            foreach (ToolStripItem item in Items)
                if (!(item is ToolStripSeparator) && item.Text.ToLower() == name.ToLower())
                    return item;

            return null;
        }

        /// <summary>
        /// Chooses the top-level type. An NiItem without sub-items becomes a Button when HasAction
        /// is true and a Label otherwise; anything else, including an NiItem with sub-items,
        /// becomes a DropDownButton.
        /// </summary>
        private ToolStripItem GenerateRealItem(NiItemObject item)
        {

            if (item is NiItem && (item as NiItem).SubItems.Count == 0)
                // Es handelt sich in diesem Fall um ein einfaches Button oder Label
                if ((item as NiItem).HasAction)
                    return GenerateRealItem(item, ItemType.Button);
                else
                    return GenerateRealItem(item, ItemType.Label);
            else
                // Es handelt sich in diesem Fall um einen Toolbarmenüeintrag
                return GenerateRealItem(item, ItemType.DropDownButton);
        }

        /// <summary>
        /// The constructor text is the model Name; for an NiItem, Text, Name and tooltip are then
        /// overwritten from the model below.
        /// </summary>
        private ToolStripItem GenerateRealItem(NiItemObject item, ItemType type)
        {
            // TBI generieren
            ToolStripItem tbi;

            // Item nach Typ generieren
            switch (type)
            {
                #region Button generieren
                case ItemType.Button:
                    // Button generieren
                    tbi = new ToolStripButton(item.Name);
                    break;
                #endregion
                #region DropDownButton generieren
                case ItemType.DropDownButton:
                    // DropDownButton generieren
                    tbi = new ToolStripDropDownButton(item.Name);
                    break;
                #endregion
                #region MenuItem generieren
                // Shortcut is cast straight to Keys, so this case expects an NiItem whose value is
                // a Keys combination.
                case ItemType.MenuItem:
                    // MenuItem generieren
                    tbi = new ToolStripMenuItem(item.Name);

                    // Shortkey setzen
                    (tbi as ToolStripMenuItem).ShortcutKeys = (Keys)(item as NiItem).Shortcut;

                    break;
                #endregion
                #region ProgressBar generieren

                // Minimum and Maximum are set before Value, so Value is checked against the final
                // range; a Value outside it makes ToolStripProgressBar throw.
                case ItemType.ProgressBar:
                    // ProgressBar Item generieren
                    tbi = new ToolStripProgressBar(item.Name);

                    // ProgressBar initialisieren
                    (tbi as ToolStripProgressBar).Minimum = (item as NiProgressBar).Minimum;
                    (tbi as ToolStripProgressBar).Maximum = (item as NiProgressBar).Maximum;
                    (tbi as ToolStripProgressBar).Step = (item as NiProgressBar).Step;
                    (tbi as ToolStripProgressBar).Value = (item as NiProgressBar).Value;
                    break;
                #endregion
                #region Separator generieren
                case ItemType.Separator:
                    // Separator-Item generieren
                    tbi = new ToolStripSeparator();
                    break;
                #endregion
                #region Label generieren
                // Label is also the result for any type not listed above.
                default:
                    // Label generieren
                    tbi = new ToolStripLabel(item.Name);
                    break;
                #endregion
            }

            // Eventuell vorhandene Icons hinzufügen
            if (item is NiItem)
            {
                tbi.ToolTipText = (item as NiItem).Beschreibung;
                tbi.Text = (item as NiItem).Text;
                tbi.Name = (item as NiItem).Name;

                // With an icon, the image sits above the text; when ShowOnlyIconWhenTextExists is
                // true the text is cleared, leaving the description only as tooltip.
                if ((item as NiItem).Icon != null)
                {
                    tbi.TextImageRelation = TextImageRelation.ImageAboveText;
                    tbi.Image = (item as NiItem).Icon;

                    if (_showOnlyIconWhenTextExists)
                        tbi.Text = "";
                }
            }

            // Datenänderungseventhandler registrieren
            item.DataChanged -= new EventHandler(Statusleiste_DataChanged);
            // Removing before adding keeps exactly one subscription per model, although every
            // rebuild regenerates its entry; removing a handler that is not subscribed does
            // nothing.
            item.DataChanged += new EventHandler(Statusleiste_DataChanged);

            // Menüeintrag hinzufügen
            if (_controls.ContainsKey(item))
            {
                // Alten Eintrag ersetzen
                _controls[item] = tbi;
            }
            else
            {
                // Eintrag ist neu
                _controls.Add(item, tbi);
            }

            return tbi;
        }

        /// <summary>
        /// A progress bar model updates its stored entry in place and leaves the rest of the strip
        /// untouched; a change to any other NiItem rebuilds everything; other senders are ignored.
        /// </summary>
        private void Statusleiste_DataChanged(object sender, EventArgs e)
        {
            // Prüfen ob das Steuerelement bekannt ist
            if (sender is NiProgressBar)
            {
                // Progressbar initialisieren
                (_controls[sender as NiItemObject] as ToolStripProgressBar).Minimum = (sender as NiProgressBar).Minimum;
                (_controls[sender as NiItemObject] as ToolStripProgressBar).Maximum = (sender as NiProgressBar).Maximum;
                (_controls[sender as NiItemObject] as ToolStripProgressBar).Step = (sender as NiProgressBar).Step;
                (_controls[sender as NiItemObject] as ToolStripProgressBar).Value = (sender as NiProgressBar).Value;

                // Progressbar ist fertig, deshalb hier raus
                return;
            }

            // Statusleiste neu zeichnen
            if (sender is NiItem)
                Invalidate();
        }


        /// <summary>
        /// Routes the interface's Visible to the control's own Visible, which Show and Hide also
        /// change.
        /// </summary>
        bool NiSteuerelement.Visible
        {
            get { return base.Visible; }
            set { base.Visible = value; }
        }
        #endregion

        #endregion

        #region Steuerelement-Hilfe

        #region Enumeratoren

        /// <summary>
        /// Used only inside this class to choose which ToolStripItem GenerateRealItem creates.
        /// </summary>
        private enum ItemType
        {
            Button = 0,
            DropDownButton = 1,
            MenuItem = 2,
            Label = 3,
            ProgressBar = 4,
            Separator = 5
        }

        #endregion

        #endregion
    }
}
