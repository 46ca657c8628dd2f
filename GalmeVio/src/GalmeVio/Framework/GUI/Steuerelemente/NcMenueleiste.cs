/*
 * Main-window menu bar that keeps a flat list of item descriptions and rebuilds its ToolStrip
 * entries from that list on every Invalidate. AddItem and both RemoveItem overloads change the
 * list and then call Invalidate. Invalidate moves itself onto the UI thread when needed, clears
 * Items and turns each description into an entry through EintragErzeugen, which recurses into
 * sub-items to build drop-down menus. Hidden items, items that are neither separators nor NiItem,
 * and items whose rights status is inaktiv produce no entry, while disabled leaves the entry shown
 * but greyed out. At runtime, help requests are passed to the environment's help handler once the
 * control is created.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.General;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    /// <summary>
    /// Menüleiste des Hauptfensters. Hält die Beschreibungen (NiItemObject) und baut daraus bei
    /// jedem Invalidate die Menüeinträge neu auf; Unterpunkte werden zu Untermenüs.
    /// </summary>
    public class NcMenueleiste : MenuStrip, NiMenueleiste, NiHelpControl
    {
        /// <summary>
        /// Source of the menu contents: Items is derived from this list and thrown away on each
        /// rebuild, so entries added to Items directly are lost at the next Invalidate.
        /// </summary>
        private readonly List<NiItemObject> mItems = new List<NiItemObject>();

        public NcMenueleiste() : base()
        {
            Dock = DockStyle.Top;
        }

        [Description("Legt die ID fest unter der die Hilfe gesucht wird.")]
        [Category("GalmeVio")]
        [Browsable(true)]
        public string HelpID { get; set; }

        [Description("Legt die IDs fest unter denen die Embedded-Hilfe gesucht wird.")]
        [Category("GalmeVio")]
        [Browsable(true)]
        public string[] EmbeddedHelpIDs { get; set; }

        public void AddItem(NiItemObject item)
        {
            mItems.Add(item);
            // Rebuilds the whole menu, so adding n items one by one rebuilds it n times.
            Invalidate();
        }

        public void RemoveItem(NiItemObject item)
        {
            mItems.Remove(item);
            Invalidate();
        }

        public void RemoveItem(int index)
        {
            // An index outside 0..Count-1 throws ArgumentOutOfRangeException before any rebuild
            // happens.
            mItems.RemoveAt(index);
            Invalidate();
        }

        public NiItemObject GetItem(int index)
        {
            return mItems[index];
        }

        /// <summary>
        /// Sucht einen Eintrag der obersten Ebene nach Namen (ohne Groß-/Kleinschreibung); null, wenn keiner passt.
        /// </summary>
        public NiItemObject GetItem(string name)
        {
            // Returns the first match, so with names "Datei" and "DATEI" the earlier one in the
            // list wins; sub-items are not searched.
            foreach (NiItemObject vItem in mItems)
            {
                if (string.Equals(vItem.Name, name, StringComparison.OrdinalIgnoreCase))
                {
                    return vItem;
                }
            }
            return null;
        }

        public NiItemObject[] GetItems()
        {
            // ToArray hands out a new array, so reordering or replacing its elements does not
            // change the menu.
            return mItems.ToArray();
        }

        public new void Show()
        {
            base.Show();
        }

        public new void Hide()
        {
            base.Hide();
        }

        bool NiSteuerelement.Visible
        {
            get { return base.Visible; }
            set { base.Visible = value; }
        }

        /// <summary>
        /// Baut die Menüeinträge aus den Beschreibungen neu auf.
        /// </summary>
        public new void Invalidate()
        {
            // BeginInvoke needs a created handle, so before that the rebuild runs on the caller's
            // thread; afterwards a call from a worker thread is only queued, and the menu is not
            // yet rebuilt when AddItem returns.
            if (IsHandleCreated && InvokeRequired)
            {
                BeginInvoke(new Action(Invalidate));
                return;
            }

            // Clearing first means repeated calls give the same entries instead of duplicates.
            Items.Clear();
            foreach (NiItemObject vItem in mItems)
            {
                ToolStripItem vEintrag = EintragErzeugen(vItem);
                if (vEintrag != null)
                {
                    Items.Add(vEintrag);
                }
            }
            // Only requests a repaint; because this method hides Control.Invalidate with new, a
            // caller holding the menu as a Control reference gets just this repaint and no
            // rebuild.
            base.Invalidate();
        }

        /// <summary>
        /// Erzeugt den Menüeintrag samt Untermenü; unsichtbare und gesperrte (Rechte: inaktiv) Einträge fallen weg.
        /// </summary>
        private ToolStripItem EintragErzeugen(NiItemObject pItem)
        {
            // Visibility is checked before the separator test, so a hidden separator is dropped as
            // well.
            if (!pItem.Visible)
            {
                return null;
            }
            if (pItem is NiSeparator)
            {
                return new ToolStripSeparator();
            }

            NiItem vItem = pItem as NiItem;
            if (vItem == null)
            {
                return null;
            }

            // Only NcItem carries a rights status; any other NiItem counts as aktiv.
            NeRechteStatus vRecht = vItem is NcItem ? ((NcItem)vItem).RechteStatus : NeRechteStatus.aktiv;
            if (vRecht == NeRechteStatus.inaktiv)
            {
                return null;
            }

            // The caption falls back to Name when Text is null or empty, e.g. Name "mnuDatei" with
            // empty Text shows "mnuDatei".
            ToolStripMenuItem vEintrag = new ToolStripMenuItem(string.IsNullOrEmpty(vItem.Text) ? vItem.Name : vItem.Text);
            vEintrag.Name = vItem.Name;
            vEintrag.ToolTipText = vItem.Beschreibung;
            vEintrag.Image = vItem.Icon;
            vEintrag.Enabled = vRecht != NeRechteStatus.disabled;
            if (vItem.Shortcut != Shortcut.None)
            {
                // WinForms Shortcut values are defined as Keys combinations, so the cast keeps the
                // same key chord.
                vEintrag.ShortcutKeys = (Keys)vItem.Shortcut;
            }
            // The entry carries no logic of its own; the click goes to the description object's
            // handler.
            vEintrag.Click += vItem.Item_Click;

            // Children pass through the same filters, so a hidden or inaktiv child is left out
            // while its parent stays; a parent whose children are all filtered still appears, but
            // without a drop-down.
            foreach (NiItemObject vUnterpunkt in vItem.SubItems)
            {
                ToolStripItem vUntereintrag = EintragErzeugen(vUnterpunkt);
                if (vUntereintrag != null)
                {
                    vEintrag.DropDownItems.Add(vUntereintrag);
                }
            }
            return vEintrag;
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // In the designer no help handler is attached; only the running program subscribes.
            if (DesignMode) { return; }

            HelpRequested += NcEnvironment.Hilfe.HilfeEventHandler;
        }
    }
}
