/*
 * Renders a list of NiItemObject entries as a WinForms status strip and rebuilds every
 * ToolStripItem from scratch whenever the list or an item changes. AddItem and RemoveItem edit
 * _items and call Invalidate, which clears Items and walks _items through the AddRealItem
 * overloads. Those overloads pick a strip type, recurse into sub-items and call GenerateRealItem,
 * which builds the item, records it in _controls and subscribes to the entry's DataChanged.
 * Statusleiste_DataChanged then either patches a progress bar in place through _controls or starts
 * another full rebuild. With AutoHide set, the strip hides itself whenever a rebuild leaves it
 * without items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using GalmeVio.Framework.General;
using GalmeVio.Framework.Einstellungen;
using GalmeVio.Common.Framework;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    public class NcStatusleiste : StatusStrip, NiStatusleiste, NiSteuerelement, NiHelpControl
    {
        #region Eigenschaften

        /// <summary>
        /// Read only by Invalidate, so changing AutoHide has no effect until the next rebuild.
        /// </summary>
        private bool _autoHide;
        public bool AutoHide
        {
            get { return _autoHide; }
            set { _autoHide = value; }
        }

        /// <summary>
        /// Source for the strip's content: Invalidate regenerates Items from this list in order, so
        /// list order is display order.
        /// </summary>
        private List<NiItemObject> _items = new List<NiItemObject>();
        /// <summary>
        /// Maps each entry to the strip item built for it most recently, and every rebuild
        /// overwrites the entry so lookups reach the current control. Entries are only added or
        /// overwritten, never removed, so a removed entry keeps its last mapping.
        /// </summary>
        private Dictionary<NiItemObject, ToolStripItem> _controls = new Dictionary<NiItemObject, ToolStripItem>();

        [Category("GalmeVio")]
        [Browsable(true)]
        [Description("Legt die ID fest unter der die Hilfe gesucht wird.")]
        public string HelpID { get; set; }

        [Description("Legt die IDs fest unter denen die Embedded-Hilfe gesucht wird.")]
        [Category("GalmeVio")]
        [Browsable(true)]
        public string[] EmbeddedHelpIDs { get; set; }

        #endregion

        #region Konstruktor

        public NcStatusleiste()
        {
            // Needed so that the ToolTipText copied from each NiItem's Beschreibung in
            // GenerateRealItem is actually shown.
            ShowItemToolTips = true;
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Duplicates are accepted, and each call runs a complete rebuild, so adding n items one by
        /// one costs n rebuilds.
        /// </summary>
        public void AddItem(NiItemObject item)
        {
            _items.Add(item);
            Invalidate();
        }

        public void RemoveItem(NiItemObject item)
        {
            // List.Remove drops only the first occurrence and ignores entries that are not in the
            // list; the rebuild runs either way.
            _items.Remove(item);
            Invalidate();
        }

        public void RemoveItem(int index)
        {
            // Throws ArgumentOutOfRangeException for an index outside 0..Count-1, before any
            // rebuild happens.
            _items.RemoveAt(index);
            Invalidate();
        }

        public NiItemObject GetItem(int index)
        {
            return _items[index];
        }

        /// <summary>
        /// Matches NiItemObject.Name case-insensitively and returns the first hit in list order, or
        /// null; a null name throws when ToLower is called on it.
        /// </summary>
        public NiItemObject GetItem(string name)
        {
            foreach (NiItemObject item in _items)
            {
                if (item.Name.ToLower() == name.ToLower())
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns a new array, so callers cannot change _items through it, although the entries
        /// themselves are the same instances.
        /// </summary>
        public NiItemObject[] GetItems()
        {
            NiItemObject[] array = new NiItemObject[_items.Count];

            for (int count = 0; count < array.Length; count++)
            {
                array[count] = _items[count];
            }

            return array;
        }

        public new void Show()
        {
            base.Show();
        }

        public new void Hide()
        {
            base.Hide();
        }

        /// <summary>
        /// Hides Control.Invalidate, so only calls through an NcStatusleiste reference rebuild the
        /// items; a call through a Control reference only repaints. Clearing Items first means
        /// AddRealItem's name lookup sees only the items added in this pass. Example: with AutoHide
        /// on and every entry invisible, nothing is added, Items.Count is 0 and the bar hides;
        /// making one entry visible and rebuilding shows it again.
        /// </summary>
        public new void Invalidate()
        {
            base.Invalidate();

            Items.Clear();

            foreach (NiItemObject item in _items)
            {
                AddRealItem(item);
            }

            if (_autoHide)
            {
                if (Items.Count == 0)
                {
                    Hide();
                }
                else
                {
                    Show();
                }
            }
        }

        #endregion

        #region Event

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // Skipped at design time so the designer never reaches NcEnvironment.Hilfe; the help
            // handler is attached only at runtime.
            if (DesignMode) { return; }

            this.HelpRequested += NcEnvironment.Hilfe.HilfeEventHandler;
        }

        /// <summary>
        /// Builds the top-level strip item for one visible entry, and an invisible entry drops its
        /// whole sub-tree. Separators and progress bars get fixed types. Any other entry first
        /// reuses a top-level item whose Text matches its Name case-insensitively, so two entries
        /// with the same name share one strip item.
        /// </summary>
        private void AddRealItem(NiItemObject item)
        {
            if (item.Visible)
            {
                ToolStripItem iStrip;
                if (item is NiSeparator)
                {
                    iStrip = GenerateRealItem(item, ItemType.Separator);
                }
                else if (item is NiProgressBar)
                {
                    iStrip = GenerateRealItem(item, ItemType.ProgressBar);
                }
                else
                {
                    if (HasSubItemWithName(item.Name))
                    {
                        iStrip = GetSubItemWithName(item.Name);
                    }
                    else
                    {
                        iStrip = GenerateRealItem(item);
                    }
                }

                // Click is wired for every NiItem, reused strip items included, so a shared strip
                // item raises the Item_Click of each entry mapped onto it.
                if (item is NiItem)
                {
                    iStrip.Click += ((NiItem)item).Item_Click;

                    foreach (NiItemObject subItem in ((NiItem)item).SubItems)
                    {
                        // When iStrip is not a ToolStripDropDownButton, for example a button or
                        // label reused by name, it cannot host sub-items and they are skipped.
                        if (iStrip is ToolStripDropDownButton)
                        {
                            AddRealItem(iStrip as ToolStripDropDownButton, subItem);
                        }
                    }
                }

                Items.Add(iStrip);
            }
        }

        /// <summary>
        /// Dropdown level, following the same scheme as the top level, except that a new entry that
        /// is neither a separator nor a progress bar always becomes a ToolStripMenuItem. Its
        /// sub-items recurse into the menu-item or dropdown-button overload, depending on what the
        /// reused or new strip item actually is.
        /// </summary>
        private void AddRealItem(ToolStripDropDownButton parent, NiItemObject item)
        {
            if (item.Visible)
            {
                ToolStripItem iStrip;
                if (item is NiSeparator)
                {
                    iStrip = GenerateRealItem(item, ItemType.Separator);
                }
                else if (item is NiProgressBar)
                {
                    iStrip = GenerateRealItem(item, ItemType.ProgressBar);
                }
                else
                {
                    if (HasSubItemWithName(parent, item.Name))
                    {
                        iStrip = GetSubItemWithName(parent, item.Name);
                    }
                    else
                    {
                        iStrip = GenerateRealItem(item, ItemType.MenuItem);
                    }
                }

                if (item is NiItem)
                {
                    iStrip.Click += ((NiItem)item).Item_Click;

                    foreach (NiItemObject subItem in ((NiItem)item).SubItems)
                    {
                        if (iStrip is ToolStripMenuItem)
                        {
                            AddRealItem(iStrip as ToolStripMenuItem, subItem);
                        }
                        else if (iStrip is ToolStripDropDownButton)
                        {
                            AddRealItem(iStrip as ToolStripDropDownButton, subItem);
                        }
                    }
                }

                parent.DropDownItems.Add(iStrip);
            }
        }

        /// <summary>
        /// Deepest level: progress bars are dropped here entirely, even when they are visible, and
        /// sub-items always recurse into this same overload.
        /// </summary>
        private void AddRealItem(ToolStripMenuItem parent, NiItemObject item)
        {
            if (item is NiProgressBar) { return; }

            if (item.Visible)
            {
                ToolStripItem iStrip;
                if (item is NiSeparator)
                {
                    iStrip = GenerateRealItem(item, ItemType.Separator);
                }
                else
                {
                    if (HasSubItemWithName(parent, item.Name))
                    {
                        iStrip = GetSubItemWithName(parent, item.Name);
                    }
                    else
                    {
                        iStrip = GenerateRealItem(item, ItemType.MenuItem);
                    }

                    iStrip.Click += ((NiItem)item).Item_Click;

                    foreach (NiItemObject subItem in ((NiItem)item).SubItems)
                    {
                        AddRealItem(iStrip as ToolStripMenuItem, subItem);
                    }
                }

                parent.DropDownItems.Add(iStrip);
            }
        }

        /// <summary>
        /// Separators are skipped because they carry no text to match. The strip item's Text, not
        /// its Name, is compared with the entry name, ignoring case.
        /// </summary>
        private bool HasSubItemWithName(ToolStripDropDownButton parent, string name)
        {
            foreach (ToolStripItem item in parent.DropDownItems)
            {
                if (item is ToolStripSeparator) { continue; }

                if (item.Text.ToLower() == name.ToLower())
                {
                    return true;
                }
            }

            return false;
        }

        private bool HasSubItemWithName(ToolStripMenuItem parent, string name)
        {
            foreach (ToolStripItem item in parent.DropDownItems)
            {
                if (item is ToolStripSeparator) { continue; }

                if (item.Text.ToLower() == name.ToLower())
                {
                    return true;
                }
            }

            return false;
        }

        private bool HasSubItemWithName(string name)
        {
            foreach (ToolStripItem item in Items)
            {
                if (item is ToolStripSeparator) { continue; }

                if (item.Text.ToLower() == name.ToLower())
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Same lookup as HasSubItemWithName but returns the first match or null; every caller
        /// checks HasSubItemWithName first, so these paths always get a match.
        /// </summary>
        private ToolStripItem GetSubItemWithName(ToolStripDropDownButton parent, string name)
        {
            foreach (ToolStripItem item in parent.DropDownItems)
            {
                if (item is ToolStripSeparator) { continue; }

                if (item.Text.ToLower() == name.ToLower())
                {
                    return item;
                }
            }

            return null;
        }

        private ToolStripItem GetSubItemWithName(ToolStripMenuItem parent, string name)
        {
            foreach (ToolStripItem item in parent.DropDownItems)
            {
                if (item is ToolStripSeparator) { continue; }

                if (item.Text.ToLower() == name.ToLower())
                {
                    return item;
                }
            }

            return null;
        }

        private ToolStripItem GetSubItemWithName(string name)
        {
            foreach (ToolStripItem item in Items)
            {
                if (item is ToolStripSeparator) { continue; }

                if (item.Text.ToLower() == name.ToLower())
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// Picks the strip type for a top-level entry: a NiItem without sub-items becomes a Button
        /// when HasAction is set and a Label otherwise. A NiItem with sub-items, or any other
        /// NiItemObject kind, becomes a DropDownButton. Example: an entry with two sub-items and an
        /// action still yields a DropDownButton.
        /// </summary>
        private ToolStripItem GenerateRealItem(NiItemObject item)
        {
            if (item is NiItem && ((NiItem)item).SubItems.Count == 0)
            {
                if (((NiItem)item).HasAction)
                {
                    return GenerateRealItem(item, ItemType.Button);
                }
                else
                {
                    return GenerateRealItem(item, ItemType.Label);
                }
            }
            else
            {
                return GenerateRealItem(item, ItemType.DropDownButton);
            }
        }

        /// <summary>
        /// Every AddRealItem path ends here to create the item, copy the NiItem text, tooltip, name
        /// and icon, and register the entry in _controls and DataChanged.
        /// </summary>
        private ToolStripItem GenerateRealItem(NiItemObject item, ItemType type)
        {
            ToolStripItem iStrip;

            switch (type)
            {
                case ItemType.Button:
                    iStrip = new ToolStripButton(item.Name);
                    break;
                case ItemType.DropDownButton:
                    iStrip = new ToolStripDropDownButton(item.Name);
                    break;
                case ItemType.MenuItem:
                    // The Shortcut value is cast straight to Keys, and ShortcutKeys throws for a
                    // value that is not a valid shortcut combination.
                    iStrip = new ToolStripMenuItem(item.Name);
                    ((ToolStripMenuItem)iStrip).ShortcutKeys = (Keys)((NiItem)item).Shortcut;
                    break;
                case ItemType.ProgressBar:
                    // Minimum and Maximum are set before Value because the progress bar throws
                    // ArgumentOutOfRangeException for a Value outside the current range. Example:
                    // with the default 0..100, setting Value to 150 first would fail even though
                    // Maximum becomes 200 next.
                    iStrip = new ToolStripProgressBar(item.Name);
                    ((ToolStripProgressBar)iStrip).Minimum = ((NiProgressBar)item).Minimum;
                    ((ToolStripProgressBar)iStrip).Maximum = ((NiProgressBar)item).Maximum;
                    ((ToolStripProgressBar)iStrip).Step = ((NiProgressBar)item).Step;
                    ((ToolStripProgressBar)iStrip).Value = ((NiProgressBar)item).Value;
                    break;
                case ItemType.Separator:
                    iStrip = new ToolStripSeparator();
                    break;
                default:
                    iStrip = new ToolStripLabel(item.Name);
                    break;
            }

            // Replaces the constructor text with NiItem.Text, so the visible text, which later
            // name lookups compare against, can differ from the Name. Icon is only assigned when
            // it is non-null, so otherwise the item keeps no image.
            if (item is NiItem)
            {
                iStrip.ToolTipText = ((NiItem)item).Beschreibung;
                iStrip.Text = ((NiItem)item).Text;
                iStrip.Name = ((NiItem)item).Name;
                if (((NiItem)item).Icon != null)
                {
                    iStrip.Image = ((NiItem)item).Icon;
                }
            }

            // Removing before adding keeps one subscription per entry even though every rebuild
            // passes through here. Without it each rebuild would add a handler, and one change
            // would trigger several rebuilds.
            item.DataChanged -= Statusleiste_DataChanged;
            item.DataChanged += Statusleiste_DataChanged;

            if (_controls.ContainsKey(item))
            {
                _controls[item] = iStrip;
            }
            else
            {
                _controls.Add(item, iStrip);
            }

            return iStrip;
        }

        /// <summary>
        /// Progress bars are patched in place, so frequent value updates avoid a rebuild, with
        /// Value set last for the same range reason as in GenerateRealItem. The _controls lookup
        /// finds an entry because this handler is only subscribed in GenerateRealItem, which stores
        /// the mapping. Other NiItem changes rebuild everything, and other senders are ignored.
        /// </summary>
        private void Statusleiste_DataChanged(object sender, System.EventArgs e)
        {
            if (sender is NiProgressBar)
            {
                ((ToolStripProgressBar)_controls[sender as NiItemObject]).Minimum = ((NiProgressBar)sender).Minimum;
                ((ToolStripProgressBar)_controls[sender as NiItemObject]).Maximum = ((NiProgressBar)sender).Maximum;
                ((ToolStripProgressBar)_controls[sender as NiItemObject]).Step = ((NiProgressBar)sender).Step;
                ((ToolStripProgressBar)_controls[sender as NiItemObject]).Value = ((NiProgressBar)sender).Value;
            }
            else
            {
                if (sender is NiItem)
                {
                    Invalidate();
                }
            }
        }
        #endregion

        #region IStatusleiste Member

        /// <summary>
        /// Routes the interface's Visible straight to Control.Visible; with AutoHide on, the next
        /// Invalidate can override the value set here.
        /// </summary>
        bool NiSteuerelement.Visible
        {
            get
            {
                return base.Visible;
            }
            set
            {
                base.Visible = value;
            }
        }

        #endregion

        /// <summary>
        /// Selects what GenerateRealItem builds; Label is reached through the switch's default
        /// branch.
        /// </summary>
        private enum ItemType
        {
            Button,
            DropDownButton,
            MenuItem,
            Label,
            ProgressBar,
            Separator
        }
    }
}
