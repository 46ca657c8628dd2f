/*
 * Sets up a new process that moves data from a source interface item to a target interface item,
 * using combo boxes that fill each other in a chain. Each handler refills the next combo box and
 * selects index 0, which raises that box's SelectedIndexChanged, so one change runs down the
 * chain: process kind, then source interface, item group and item, then target interface, group
 * and item. Every combo box holds NcVorgangContainer wrappers whose Value is cast back to the enum
 * or interface object. After each step a unique name is proposed, and saving creates the process
 * on a matching filter item group.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GalmeVio.Common.Enumerations;
using GalmeVio.Filter;
using GalmeVio.Filter.Export;
using GalmeVio.Framework.Filter.Export;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Helper;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Interface;

namespace GalmeVio.Framework.Filter.Vorgaenge
{
    public partial class NcVorgangKonfigurationEinstellung : NcFilterItemEinstellung
    {
        #region Konstruktoren

        /// <summary>
        /// The designer already wires the two item combo boxes; the other handlers can only be
        /// attached here, after InitializeComponent has created the controls.
        /// </summary>
        public NcVorgangKonfigurationEinstellung()
        {
            InitializeComponent();

            cbxVorgangsart.SelectedIndexChanged += cbxVorgangsart_SelectedIndexChanged;
            cbxQuellInterface.SelectedIndexChanged += cbxQuellInterface_SelectedIndexChanged;
            cbxQuellInterfaceItemGroups.SelectedIndexChanged += cbxQuellInterfaceItemGroups_SelectedIndexChanged;
            cbxZielInterface.SelectedIndexChanged += cbxZielInterface_SelectedIndexChanged;
            cbxZielInterfaceItemGroups.SelectedIndexChanged += cbxZielInterfaceItemGroups_SelectedIndexChanged;
            txtName.Leave += txtName_Leave;
        }

        #endregion

        #region EventHandler

        /// <summary>
        /// The source list is rebuilt first, so that its selection can cascade down to a source
        /// item before the target list is rebuilt for the new kind.
        /// </summary>
        private void cbxVorgangsart_SelectedIndexChanged(object sender, EventArgs e)
        {
            QuellInterfaceBestimmen();
            ZielInterfaceBestimmen();
            var tmpVorgangsArt = (NeVorgangsArten) ((NcVorgangContainer) cbxVorgangsart.SelectedItem).Value;
            // The kind's own enum value picks the 72x72 icon.
            Image tmpIcon = NcBilderHelper.GetIcon(typeof (NeVorgangsArten), tmpVorgangsArt, NeIconGroessen.Groesse72x72);
            pbVorgangsart.Image = tmpIcon;
            VorgangNamenBestimmen();
        }

        /// <summary>
        /// Choosing a source interface refills its groups; selecting the first group then refills
        /// the items through the next handler.
        /// </summary>
        private void cbxQuellInterface_SelectedIndexChanged(object sender, EventArgs e)
        {
            InterfaceItemGroupsBestimmen(cbxQuellInterface, cbxQuellInterfaceItemGroups);
            VorgangNamenBestimmen();
        }

        private void cbxQuellInterfaceItemGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            InterfaceItemsBestimmen(cbxQuellInterfaceItemGroups, cbxQuellInterfaceItems);
            VorgangNamenBestimmen();
        }

        private void cbxZielInterface_SelectedIndexChanged(object sender, EventArgs e)
        {
            InterfaceItemGroupsBestimmen(cbxZielInterface, cbxZielInterfaceItemGroups);
            VorgangNamenBestimmen();
        }

        private void cbxZielInterfaceItemGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            InterfaceItemsBestimmen(cbxZielInterfaceItemGroups, cbxZielInterfaceItems);
            VorgangNamenBestimmen();
        }

        /// <summary>
        /// The target interfaces depend on the source item, through the import filter type of its
        /// export filter, so they are rebuilt whenever the source item changes.
        /// </summary>
        private void cbxQuellInterfaceItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            IconBestimmen(pbQuelle, cbxQuellInterfaceItems);
            ZielInterfaceBestimmen();
            VorgangNamenBestimmen();
        }

        private void cbxZielInterfaceItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            IconBestimmen(pbZiel, cbxZielInterfaceItems);
            VorgangNamenBestimmen();
        }

        /// <summary>
        /// The name is checked when the text box loses focus; on an empty or already used name only
        /// a warning is shown, and the text stays as typed.
        /// </summary>
        private void txtName_Leave(object sender, EventArgs e)
        {
            List<NiVorgang> tmpVorgaenge = NcEnvironment.Vorgaenge.VorgangSuchen();
            // TrimStart and TrimEnd with ' ' remove only space characters, so tabs or other
            // whitespace around the name remain.
            txtName.Text = txtName.Text.TrimStart(' ');
            txtName.Text = txtName.Text.TrimEnd(' ');
            if (String.IsNullOrEmpty(txtName.Text))
            {
                MessageBox.Show("Es wurde keine Name für den Vorgang gewählt, bitte legen Sie einen Namen fest!", "Vorgangsname fehlt", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The == comparison on strings is ordinal and case-sensitive, so "Export" and "export"
            // count as different names.
            NiVorgang searchedVorgang = tmpVorgaenge.Where(v => v.Bezeichnung == txtName.Text).FirstOrDefault();
            if (searchedVorgang != null)
            {
                MessageBox.Show("Der gewählte Name für den Vorgang ist bereits vergeben, bitte legen Sie einen anderen Namen fest!", "Vorgangsname bereits vergeben", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }

        #endregion

        #region Methoden

        public override void EventsRegistrieren()
        {
        }

        public override void EventsDeRegistrieren()
        {
        }

        public override void StatusErmitteln()
        {
        }

        /// <summary>
        /// Filling the kinds list selects its first entry, which starts the whole cascade, so every
        /// combo box is populated before the flag is set.
        /// </summary>
        public override void EinstellungenLaden()
        {
            VorgangsArtenBestimmen();
            ControlWurdeGeandert = true;
        }

        /// <summary>
        /// Nothing is created unless both a source item and a target item are selected and their
        /// wrapped values are not null; the method then returns without notice.
        /// </summary>
        public override void EinstellungenSpeichern()
        {
            if (cbxQuellInterfaceItems.SelectedItem == null || cbxZielInterfaceItems.SelectedItem == null)
            {
                return;
            }
            NiInterfaceItem tmpQuellInterfaceItem = (NiInterfaceItem)((NcVorgangContainer)cbxQuellInterfaceItems.SelectedItem).Value;
            if (tmpQuellInterfaceItem == null)
            {
                return;
            }
            NiInterfaceItem tmpZielInterfaceItem = (NiInterfaceItem)((NcVorgangContainer)cbxZielInterfaceItems.SelectedItem).Value;
            if (tmpZielInterfaceItem == null)
            {
                return;
            }
            NeVorgangsArten tmpVorgangsArt = (NeVorgangsArten)((NcVorgangContainer)cbxVorgangsart.SelectedItem).Value;
            bool found = false;
            foreach (var filter in NcEnvironment.Filter)
            {
                if (filter == null)
                {
                    continue;
                }
                foreach (var filterItemGroup in filter.FilterItemGroups)
                {
                    // The group is matched by reference to the chosen source item and must offer an
                    // export filter of the chosen type. Only the first
                    // matching group in the first matching filter gets the process and its export
                    // step; the found flag stops both loops.
                    if (filterItemGroup.ExportInterfaceItem == tmpQuellInterfaceItem
                        && filterItemGroup.VerfuegbareExportFilter != null
                        && filterItemGroup.VerfuegbareExportFilter.Values.Any(f => f != null && f.VorgangsArt == tmpVorgangsArt))
                    {
                        // The interface and group passed in come from the chosen items' parent
                        // links, not from the group and interface combo boxes, and the name is
                        // taken from the text box as it stands.
                        NiVorgang tmpVorgang = NcEnvironment.Vorgaenge.VorgangAnlegen(txtName.Text,
                            tmpQuellInterfaceItem.InterfaceItemGroup.Interface,
                            tmpQuellInterfaceItem.InterfaceItemGroup,
                            tmpQuellInterfaceItem,
                            tmpZielInterfaceItem.InterfaceItemGroup.Interface,
                            tmpZielInterfaceItem.InterfaceItemGroup,
                            tmpZielInterfaceItem,
                            tmpVorgangsArt);
                        // The export filter item needs the process that was just created, so this
                        // call must come after VorgangAnlegen.
                        filterItemGroup.ExportFilterItemErstellen(tmpVorgang);
                        found = true;
                        break;
                    }
                }
                // The inner break leaves only the group loop; this check also stops the filter
                // loop, so at most one process is created.
                if (found)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Collects every distinct export filter from all groups, then offers a kind only if at
        /// least one interface item has an import filter keyed by that filter's ZielFilterTyp. For
        /// example, with export filters A (kind X, target type T1) and B (kind Y, target type T2),
        /// where only some item imports T1, the list holds X alone.
        /// </summary>
        private void VorgangsArtenBestimmen()
        {
            cbxVorgangsart.Items.Clear();
            List<NiExportFilter> tmpVerfuegbareExportFilter = new List<NiExportFilter>();
            foreach (NiFilter filter in NcEnvironment.Filter)
            {
                if (filter == null || filter.FilterItemGroups == null)
                {
                    continue;
                }
                foreach (var filterItemGroup in filter.FilterItemGroups)
                {
                    if (filterItemGroup == null || filterItemGroup.VerfuegbareExportFilter == null || filterItemGroup.VerfuegbareExportFilter.Values == null)
                    {
                        continue;
                    }
                    foreach (var tmpExportFilter in filterItemGroup.VerfuegbareExportFilter.Values)
                    {
                        // Contains relies on the filters' equality, so an export filter shared by
                        // several groups is listed once.
                        if (!tmpVerfuegbareExportFilter.Contains(tmpExportFilter))
                        {
                            tmpVerfuegbareExportFilter.Add(tmpExportFilter);
                        }
                    }
                }
            }
            List<NeVorgangsArten> tmpVorgangsArten = new List<NeVorgangsArten>();
            List<NcVorgangContainer> tmpTypen = new List<NcVorgangContainer>();
            foreach (NiInterfaceItem tmpInterfaceItem in NcEnvironment.InterfaceItems)
            {
                foreach (NiExportFilter tmpExportFilter in tmpVerfuegbareExportFilter)
                {
                    // A kind is offered as soon as any item imports the target type of any filter
                    // of that kind, whatever the source; sources are narrowed later.
                    if (tmpInterfaceItem.VerfuegbareImportFilter.ContainsKey(tmpExportFilter.ZielFilterTyp) && !tmpVorgangsArten.Contains(tmpExportFilter.VorgangsArt))
                    {
                        tmpVorgangsArten.Add(tmpExportFilter.VorgangsArt);
                    }
                }
            }
            foreach (var tmpVorgangArt in tmpVorgangsArten)
            {
                tmpTypen.Add(new NcVorgangContainer(tmpVorgangArt));
            }
            // Sorting uses NcVorgangContainer's own ordering; selecting index 0 afterwards starts
            // the cascade.
            tmpTypen.Sort();
            cbxVorgangsart.Items.AddRange(tmpTypen.ToArray());
            if (cbxVorgangsart.Items.Count > 0)
            {
                cbxVorgangsart.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Used by both item handlers; when the wrapped item is null, the previous image stays.
        /// </summary>
        private void IconBestimmen(NcPictureBox pPictureBox, NcComboBox pComboBox)
        {
            NiInterfaceItem tmpInterfaceItem = (NiInterfaceItem)((NcVorgangContainer)pComboBox.SelectedItem).Value;
            if (tmpInterfaceItem == null)
            {
                return;
            }
            pPictureBox.Image = tmpInterfaceItem.Icon72x72;
        }

        /// <summary>
        /// A sender interface is one that owns the export item of a group with at least one export
        /// filter of the chosen kind, reached through ExportInterfaceItem, InterfaceItemGroup and
        /// Interface. It is listed only if at least one of its item groups has items.
        /// </summary>
        private void QuellInterfaceBestimmen()
        {
            cbxQuellInterface.Items.Clear();
            NcVorgangContainer tmpVorgang = (NcVorgangContainer)cbxVorgangsart.SelectedItem;
            if (tmpVorgang == null)
            {
                return;
            }
            List<NiInterface> tmpAlleSenderInterfaces = new List<NiInterface>();
            foreach (NiFilter filter in NcEnvironment.Filter)
            {
                if (filter == null || filter.FilterItemGroups == null)
                {
                    continue;
                }
                foreach (var filterItemGroup in filter.FilterItemGroups)
                {
                    if (filterItemGroup == null || filterItemGroup.VerfuegbareExportFilter == null)
                    {
                        continue;
                    }
                    Dictionary<String, NiExportFilter>.ValueCollection tmpExportFilterCollection = filterItemGroup.VerfuegbareExportFilter.Values;
                    // The filters are compared with the chosen kind by casting the container's
                    // Value to the enum.
                    List<NiExportFilter> tmpPasstteExportFilter = tmpExportFilterCollection.Where(tmpExportFilter => tmpExportFilter.VorgangsArt == (NeVorgangsArten)tmpVorgang.Value).ToList();
                    if (tmpPasstteExportFilter.Count <= 0)
                    {
                        continue;
                    }
                    if (!tmpAlleSenderInterfaces.Contains(filterItemGroup.ExportInterfaceItem.InterfaceItemGroup.Interface))
                    {
                        tmpAlleSenderInterfaces.Add(filterItemGroup.ExportInterfaceItem.InterfaceItemGroup.Interface);
                    }
                }
            }
            List<NiInterface> tmpVerfuegbareImportFilterInterfaceItems = new List<NiInterface>();
            foreach (NiInterface tmpSenderInterface in tmpAlleSenderInterfaces)
            {
                foreach (NiInterfaceItemGroup tmpInterfaceItemGrp in tmpSenderInterface.InterfaceItemGroups)
                {
                    // The Contains check keeps an interface from being added once for each of its
                    // groups that has items.
                    if (tmpInterfaceItemGrp.InterfaceItems != null && tmpInterfaceItemGrp.InterfaceItems.Count > 0 && !tmpVerfuegbareImportFilterInterfaceItems.Contains(tmpSenderInterface))
                    {
                        tmpVerfuegbareImportFilterInterfaceItems.Add(tmpSenderInterface);
                    }
                }
            }
            List<NcVorgangContainer> tmpTypen = new List<NcVorgangContainer>();
            foreach (var tmpInterface in tmpVerfuegbareImportFilterInterfaceItems)
            {
                tmpTypen.Add(new NcVorgangContainer(tmpInterface));
            }
            tmpTypen.Sort();
            cbxQuellInterface.Items.AddRange(tmpTypen.ToArray());
            if (cbxQuellInterface.Items.Count > 0)
            {
                cbxQuellInterface.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Shared by the source and target chains: it lists only the groups that have items and
        /// selects the first one, so the items are refilled through that box's handler.
        /// </summary>
        private void InterfaceItemGroupsBestimmen(NcComboBox pCbxInterface, NcComboBox pCbxInterfaceItemGroups)
        {
            pCbxInterfaceItemGroups.Items.Clear();
            NiInterface tmpInterface = (NiInterface)((NcVorgangContainer)pCbxInterface.SelectedItem).Value;
            if (tmpInterface == null)
            {
                return;
            }
            List<NcVorgangContainer> tmpTypen = new List<NcVorgangContainer>();
            foreach (var tmpInterfaceItemGroup in tmpInterface.InterfaceItemGroups)
            {
                if (tmpInterfaceItemGroup.InterfaceItems.Count > 0)
                {
                tmpTypen.Add(new NcVorgangContainer(tmpInterfaceItemGroup));
            }
            }
            tmpTypen.Sort();
            pCbxInterfaceItemGroups.Items.AddRange(tmpTypen.ToArray());
            // The group box is hidden only when exactly one group remains and its wrapped value
            // equals the selected interface; in every other case it is shown again, since the same
            // control is reused.
            if (tmpTypen.Count == 1 && tmpTypen[0].Value == tmpInterface)
            {
                pCbxInterfaceItemGroups.Visible = false;
            }
            else
            {
                pCbxInterfaceItemGroups.Visible = true;  
            }
            if (pCbxInterfaceItemGroups.Items.Count > 0)
            {
                pCbxInterfaceItemGroups.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Shared by both chains. The first item is selected before visibility is decided, so the
        /// item handler updates the icon and the name even when the box ends up hidden.
        /// </summary>
        private void InterfaceItemsBestimmen(NcComboBox pCbxInterfaceItemGroups, NcComboBox pCbxInterfaceItems)
        {
            pCbxInterfaceItems.Items.Clear();
            NiInterfaceItemGroup tmpInterfaceItemGroup = (NiInterfaceItemGroup)((NcVorgangContainer)pCbxInterfaceItemGroups.SelectedItem).Value;
            if (tmpInterfaceItemGroup == null)
            {
                return;
            }
            List<NcVorgangContainer> tmpTypen = new List<NcVorgangContainer>();
            foreach (var tmpInterfaceItem in tmpInterfaceItemGroup.InterfaceItems)
            {
                tmpTypen.Add(new NcVorgangContainer(tmpInterfaceItem));
            }
            tmpTypen.Sort();
            pCbxInterfaceItems.Items.AddRange(tmpTypen.ToArray());
            if (pCbxInterfaceItems.Items.Count > 0)
            {
                pCbxInterfaceItems.SelectedIndex = 0;
            }
            // A lone item named exactly like its group is hidden as redundant; for example, a
            // group "Artikel" holding one item "Artikel" shows only the group selector.
            if (tmpTypen.Count == 1 && ((NiInterfaceItem)tmpTypen[0].Value).Bezeichnung == tmpInterfaceItemGroup.InterfaceItemGroupBezeichnung)
            {
                pCbxInterfaceItems.Visible = false;
                return;  
            }
            pCbxInterfaceItems.Visible = true;  
        }

        /// <summary>
        /// The import filter type is taken from the first export filter of the chosen kind on the
        /// first group whose export item is the chosen source item. Every interface with at least
        /// one item that has an import filter keyed by that type is then listed.
        /// </summary>
        private void ZielInterfaceBestimmen()
        {
            cbxZielInterface.Items.Clear();
            NcVorgangContainer tmpVorgang = (NcVorgangContainer)cbxVorgangsart.SelectedItem;
            if (tmpVorgang == null)
            {
                return;
            }
            if (cbxQuellInterfaceItems.SelectedItem == null)
            {
                return;
            }
            NiInterfaceItem tmpQuellInterfaceItem = (NiInterfaceItem)((NcVorgangContainer)cbxQuellInterfaceItems.SelectedItem).Value;
            if (tmpQuellInterfaceItem == null)
            {
                return;
            }
            // If no matching export filter exists, this stays null and the key comparison below
            // finds no entry in a dictionary with non-null keys, so no target interface is listed.
            Type tmpImportFilterTyp = null;
            foreach (NiFilter filter in NcEnvironment.Filter)
            {
                if (filter == null)
                {
                    continue;
                }
                foreach (var filterItemGroup in filter.FilterItemGroups)
                {
                    if (filterItemGroup == null || filterItemGroup.VerfuegbareExportFilter == null || filterItemGroup.VerfuegbareExportFilter.Values == null || filterItemGroup.ExportInterfaceItem != tmpQuellInterfaceItem)
                    {
                        continue;
                    }
                    foreach (var tmpExportFilter in filterItemGroup.VerfuegbareExportFilter.Values)
                    {
                        if (tmpExportFilter == null || tmpExportFilter.VorgangsArt != (NeVorgangsArten)tmpVorgang.Value)
                        {
                            continue;
                        }
                        tmpImportFilterTyp = tmpExportFilter.ZielFilterTyp;
                        break;
                    }
                    if (tmpImportFilterTyp != null)
                    {
                        break;
                    }
                }
                if (tmpImportFilterTyp != null)
                {
                    break;
                }
            }
            List<NiInterface> tmpInterfaces = new List<NiInterface>();
            foreach (NiInterface tmpInterface in NcEnvironment.Interface)
            {
                if (tmpInterface == null)
                {
                    continue;
                }
                foreach (NiInterfaceItemGroup tmpInterfaceItemGrp in tmpInterface.InterfaceItemGroups)
                {
                    if (tmpInterfaceItemGrp == null || tmpInterfaceItemGrp.InterfaceItems == null)
                    {
                        continue;
                    }
                    foreach (NiInterfaceItem tmpInterfaceItem in tmpInterfaceItemGrp.InterfaceItems)
                    {
                        // Each matching import filter is mapped to the enclosing interface and
                        // Distinct is applied, so the list holds at most that one interface.
                        var tmpFilterInterfaces = tmpInterfaceItem.VerfuegbareImportFilter.Where(tmpFilter => tmpFilter.Key == tmpImportFilterTyp)
                            .Select(tmpFilter => tmpInterface).Distinct().ToList();
                        if (tmpFilterInterfaces == null)
                        {
                            continue;
                        }
                        foreach (var tmpFilterInterface in tmpFilterInterfaces)
                        {
                        // Several items of one interface can match; the Contains check keeps the
                        // interface listed once.
                        if (!tmpInterfaces.Contains(tmpInterface))
                        {
                                tmpInterfaces.Add(tmpInterface);
                        }
                    }
                }
            }
            }
            List<NcVorgangContainer> tmpTypen = new List<NcVorgangContainer>();
            foreach (var tmpInterface in tmpInterfaces)
            {
                tmpTypen.Add(new NcVorgangContainer(tmpInterface));
            }
            tmpTypen.Sort();
            cbxZielInterface.Items.AddRange(tmpTypen.ToArray());
            if (cbxZielInterface.Items.Count > 0)
            {
                cbxZielInterface.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Proposes "Kind: Source =&gt; Target", with the enum name as the kind. It adds " (n)",
        /// counting from 1, until no existing process has that name. For example, if "Export: A
        /// =&gt; B" and "Export: A =&gt; B (1)" exist, the base name is taken, the next try is (1),
        /// which is also taken, and (2) is free, so the result is "Export: A =&gt; B (2)".
        /// </summary>
        private void VorgangNamenBestimmen()
        {
            if (cbxQuellInterfaceItems.SelectedItem == null || cbxZielInterfaceItems.SelectedItem == null || cbxVorgangsart.SelectedItem == null)
            {
                return;
            }
            NiInterfaceItem tmpQuellInterfaceItem = (NiInterfaceItem)((NcVorgangContainer)cbxQuellInterfaceItems.SelectedItem).Value;
            if (tmpQuellInterfaceItem == null)
            {
                return;
            }
            NiInterfaceItem tmpZielInterfaceItem = (NiInterfaceItem)((NcVorgangContainer)cbxZielInterfaceItems.SelectedItem).Value;
            if (tmpZielInterfaceItem == null)
            {
                return;
            }
            NeVorgangsArten tmpVorgangsArt = (NeVorgangsArten)((NcVorgangContainer)cbxVorgangsart.SelectedItem).Value;
            String tmpBezeichnung = String.Format("{0}: {1} => {2}", tmpVorgangsArt.ToString(), tmpQuellInterfaceItem.Bezeichnung, tmpZielInterfaceItem.Bezeichnung);
            // The existing processes are fetched once before the loop; the list is finite, so the
            // counter always reaches a free name.
            List<NiVorgang> tmpVorgaenge = NcEnvironment.Vorgaenge.VorgangSuchen();
            bool nameGefunden = false;
            int vorgangsNr = 1;
            while (!nameGefunden) {
                NiVorgang searchedVorgang = tmpVorgaenge.Where(v => v.Bezeichnung == tmpBezeichnung).FirstOrDefault();
                if (searchedVorgang == null)
                {
                    nameGefunden = true;
                    break;
                }
                tmpBezeichnung = String.Format("{0}: {1} => {2} ({3})", tmpVorgangsArt.ToString(), tmpQuellInterfaceItem.Bezeichnung, tmpZielInterfaceItem.Bezeichnung, vorgangsNr);
                vorgangsNr++;
            }
            // This overwrites whatever the user typed each time a selection changes; a proposed
            // name never collides, so it passes the check in txtName_Leave.
            txtName.Text = tmpBezeichnung;
        }

        #endregion
    }
}
