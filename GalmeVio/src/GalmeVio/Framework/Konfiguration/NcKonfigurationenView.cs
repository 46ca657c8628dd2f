/*
 * Shows, in one user control, a tree of interfaces with their interface item groups, a list of the
 * items in the selected group, and a list of active Vorgänge collected from the item groups of
 * every filter. The first call to OnControlAngezeigt runs Initialisieren once; it subscribes to
 * environment and model list events, fills the tree and defines the list columns, and those event
 * handlers then keep the tree and lists up to date. Configuration status is worked out by wizard
 * status checks that are mostly queued on a task group, and the results reach the controls through
 * SetTreeViewImage and SetListenEintragImage, which marshal onto the UI thread.
 * BeforeControlVerlassen cancels that task group when the control is left.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using Framework.General;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.ThreadPool;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Interface;
using GalmeVio.Framework.GUI;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.GUI.Steuerelemente.IconListe;
using GalmeVio.Framework.Properties;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Framework.Filter.Vorgaenge.Wizard;
using GalmeVio.Filter;
using GalmeVio.Filter.Export;
using GalmeVio.Common.Framework.GUI;

namespace GalmeVio.Framework.Konfiguration
{
    /// <summary>Repräsentiert ein benutzerdefiniertes Steuerelement, das die Konfiguration der Interface-ItemGruppen sowie der für Vorgänge anzeigt.</summary>
    internal partial class NcKonfigurationenView : NcUserControl, NiBenachrichtigungsControl
    {
        #region Variablen, Delegates, Event Handler

        /// <summary>
        /// Source of the InterfaceItemGroups list that the tree mirrors. Only the constructor
        /// taking a model sets it, and Initialisieren, TreeViewItemClicked and OnControlAngezeigt
        /// all dereference it, so the control has to be built with that constructor before it is
        /// shown.
        /// </summary>
        private NcKonfigurationenModel mModel;
        /// <summary>
        /// Guards Initialisieren so that event subscriptions, tree filling and list column
        /// definitions happen once. Without it, each OnControlAngezeigt would subscribe the
        /// handlers again and append a second set of columns.
        /// </summary>
        private bool mBereitsInitialisiert = false;

        /// <summary>Verwaltet die Filter-Threads.</summary>
        private NiTaskGroup mTaskGroupKonfiguration;

        #endregion


        #region Konstruktoren

        /// <summary>Initialisiert eine neue Instanz der <see cref="NcKonfigurationenView"></see> Klasse.</summary>
        public NcKonfigurationenView()
        {
            // Builds only the designer controls. No model, icons, task group or double-click
            // handler are set up, so this instance is not ready for OnControlAngezeigt.
            this.InitializeComponent();
        }

        /// <summary>Initialisiert eine neue Instanz der <see cref="NcKonfigurationenView"></see> Klasse.</summary>
        /// <param name="pModel">Das Datenmodell des Steuerelements.</param>
        public NcKonfigurationenView(NcKonfigurationenModel pModel)
        {
            // This call must come first because it creates ilIcons, lstVorgaenge and the other
            // fields that the following lines use.
            this.InitializeComponent();
            
            this.mModel = pModel;

            // Der Image-Liste die Bilder hinzufügen.
            this.ilIcons.Images.Add(GalmeVio.Framework.Properties.Resources.Konf_E_24x24);
            // Together with the line above, the order of the Add calls fixes the image indices:
            // Konf_E is 0, Konf_U is 1, Konf_T is 2 and Warte is 3. SetTreeViewImage and the
            // parent aggregation in InterfaceItemGroupStatusErmitteln use these numbers directly,
            // so reordering the calls changes which icon each status shows.
            this.ilIcons.Images.Add(GalmeVio.Framework.Properties.Resources.Konf_U_24x24);
            this.ilIcons.Images.Add(GalmeVio.Framework.Properties.Resources.Konf_T_24x24);
            // Index 3 is the image a tree node shows while its status is still being computed. Any
            // status outside the three handled cases also leaves this image in place.
            this.ilIcons.Images.Add(GalmeVio.Framework.Properties.Resources.Warte_24x24);

            //ThreadPool
            this.mTaskGroupKonfiguration = NcEnvironment.ThreadPool.TaskGroupErzeugen("Konfiguration", 10);

            //Doppelklick
            this.lstVorgaenge.EintragDoubleClick += this.lstVorgaenge_EintragDoubleClick;
        }

        #endregion


        #region Ereignishandler

        /// <summary>Wird ausgelöst, wenn ein Treeview-Eintrag angeklickt wurde.</summary>
        /// <param name="sender">Der Auslöser des Ereignisses.</param>
        /// <param name="e">Enthält die Ereignisdaten.</param>
        private void trvInterfaceItemGroups_Click(object sender, EventArgs e)
        {
            // Only mouse-originated clicks carry coordinates. For any other EventArgs the handler
            // returns early and leaves the buttons and list as they are.
            if (!(e is MouseEventArgs))
            {
                return;
            }

            // Hit-tests the click position rather than reading SelectedNode. A click on empty tree
            // space gives null, and TreeViewItemClicked treats null by disabling the list and
            // every group button.
            TreeNode childNode = this.trvInterfaceItemGroups.GetNodeAt(((MouseEventArgs)e).X, ((MouseEventArgs)e).Y);

            // All button and list state for the tree side is derived in TreeViewItemClicked, which
            // the configure and remove handlers also call to refresh the view.
            this.TreeViewItemClicked(childNode);
        }

        /// <summary>Reagieren auf einen Auswahl eines TreeNodes.</summary>
        /// <param name="tmpNode">Der selektierte Treenode.</param>
        private void TreeViewItemClicked(TreeNode tmpNode)
        {
            // With no node, the item list and the four group-related buttons are disabled. The
            // existing item entries stay in the list but are greyed out.
            if (tmpNode == null)
            {
                this.lstInterfaceItems.Enabled = false;
                this.btnItemInterfaceGroupKonfigurieren.Enabled = false;
                this.btnInterfaceItemGroupEntfernen.Enabled = false;
                this.btnInterfaceItemGroupHinzufuegen.Enabled = false;
                this.btnAllgemeineInterfaceItemEinstellungenKonfigurieren.Enabled = false;

                return;
            }

            // The item list is emptied for every non-null node. An interface node therefore leaves
            // it empty and disabled, and a group node rebuilds it from scratch below.
            this.lstInterfaceItems.Eintraege.Clear();

            //Den ausgewählten Itemgroup aus der Eventlist holen.
            NiInterfaceItemGroup tmpInterfaceItemGroup = null;

            // Interfaceitemgroup
            if (tmpNode.Parent == null)
            {
                // A root-level node is normally an interface. Here it resolves to a group only
                // when some group's Bezeichnung equals the node name, and the first such group
                // wins.
                tmpInterfaceItemGroup = this.mModel.InterfaceItemGroups.Where(g => g.InterfaceItemGroupBezeichnung == tmpNode.Name).FirstOrDefault();
            }
            else
            {
                // A child node's name alone is ambiguous, so the candidates are narrowed by the
                // parent interface's name. Example: groups named "A" exist under interfaces X and
                // Y. Clicking "A" under Y keeps the group whose Interface.InterfaceBezeichnung is
                // "Y".
                List<NiInterfaceItemGroup> tmpItemGroups = this.mModel.InterfaceItemGroups.Where(g => g.InterfaceItemGroupBezeichnung == tmpNode.Name).ToList();
                tmpInterfaceItemGroup = tmpItemGroups.Where(g => g.Interface.InterfaceBezeichnung == tmpNode.Parent.Name).FirstOrDefault();
            }

            // NcTreeNode instances are created only by InterfaceAddedEventHandler for interface
            // roots. Excluding them sends a root interface node to the interface branch below,
            // even when a group happens to share its name.
            if (tmpInterfaceItemGroup != null && tmpInterfaceItemGroup is NiInterfaceItemGroup && tmpNode is NcTreeNode == false)
            {
                //Wenn es sich um eine InterfaceItemGroup handelt...

                this.lstInterfaceItems.Enabled = true;
                // Groups can only be added while an interface node is selected, so the add button
                // is turned off whenever a group is shown.
                this.btnInterfaceItemGroupHinzufuegen.Enabled = false;

                //Alle verfügbaren InterfaceItems der Ablageliste hinzufügen.
                foreach (NiInterfaceItem tmpInterfaceItem in ((NiInterfaceItemGroup)tmpInterfaceItemGroup).InterfaceItems)
                {
                    //Export-FilterItemGroupen holen.
                    NiFilterItemGroup tmpExportFilterItemgroup = null;
                    // Set once a filter-backed entry has been added for this item. The fallback
                    // below then adds a plain entry only for items that no filter exports.
                    bool tmpInterfaceItemGefunden = false;
                    // Each filter is searched, and null entries in NcEnvironment.Filter are
                    // skipped.
                    foreach (NiFilter tmpFilter in NcEnvironment.Filter)
                    {
                        if (tmpFilter != null)
                        {
                            // A filter item group matches only when the export item's name, its
                            // group's InterfaceItemGroupName and its interface's InterfaceName all
                            // equal those of this item. Same-named items in other groups or
                            // interfaces therefore do not pick up each other's configuration.
                            tmpExportFilterItemgroup = tmpFilter.FilterItemGroups.Where(f => f.ExportInterfaceItem.Name == tmpInterfaceItem.Name && f.ExportInterfaceItem.InterfaceItemGroup.InterfaceItemGroupName == tmpInterfaceItem.InterfaceItemGroup.InterfaceItemGroupName && f.ExportInterfaceItem.InterfaceItemGroup.Interface.InterfaceName == tmpInterfaceItem.InterfaceItemGroup.Interface.InterfaceName).FirstOrDefault();

                            if (tmpExportFilterItemgroup != null)
                            {
                                //Es gibt den Filter in den Filtergruppen,
                                //Im Control-Anzeigen.

                                NcListenEintrag tmpListenEintrag1 = this.lstInterfaceItems.NeuerListenEintrag(tmpInterfaceItem.Name);

                                // NeuerListenEintrag can return null. In that case nothing is
                                // added here and the flag stays false, so the fallback below asks
                                // for an entry under the same name again.
                                if (tmpListenEintrag1 != null)
                                {
                                    // The item is wrapped in an NcItemContainer. The
                                    // general-settings button later reads its Name back from this
                                    // cell to find the matching filter item groups.
                                    tmpListenEintrag1.Elemente["Text"].Value = new NcItemContainer(tmpInterfaceItem);
                                    tmpListenEintrag1.Elemente["StatusIcon"].Value = tmpInterfaceItem.Icon24x24;

                                    this.lstInterfaceItems.Eintraege.Add(tmpInterfaceItem.Name, tmpListenEintrag1);

                                    // Runs synchronously on the calling thread, unlike the queued
                                    // group and Vorgang checks. The computed status image replaces
                                    // the item's own Icon24x24 in the StatusIcon cell.
                                    this.FilterItemGroupStatusErmitteln(new object[] { tmpListenEintrag1, tmpExportFilterItemgroup });

                                    // This branch only ever enables the general-settings button,
                                    // when some item has a wizard with at least one step. It is
                                    // switched off only by the null-node and interface-node paths.
                                    if (tmpExportFilterItemgroup != null && tmpExportFilterItemgroup.Wizard.AnzahlWizardZustaende > 0)
                                    {
                                        this.btnAllgemeineInterfaceItemEinstellungenKonfigurieren.Enabled = true;
                                    }

                                    tmpInterfaceItemGefunden = true;
                                }
                            }
                        }
                    }

                    //Das InterfaceItem wurde in keiner FilterItemGroup gefunden.
                    if (!tmpInterfaceItemGefunden)
                    {
                        // Items that no filter exports are still listed. In the usual case no
                        // lookup matched, so tmpExportFilterItemgroup is null here and
                        // FilterItemGroupStatusErmitteln sets the Konf_E image.
                        NcListenEintrag tmpListenEintrag1 = this.lstInterfaceItems.NeuerListenEintrag(tmpInterfaceItem.Name);

                        if (tmpListenEintrag1 != null)
                        {
                            tmpListenEintrag1.Elemente["Text"].Value = new NcItemContainer(tmpInterfaceItem);
                            tmpListenEintrag1.Elemente["StatusIcon"].Value = tmpInterfaceItem.Icon24x24;

                            this.lstInterfaceItems.Eintraege.Add(tmpInterfaceItem.Name, tmpListenEintrag1);

                            // A null filter item group is an expected argument;
                            // FilterItemGroupStatusErmitteln handles it before reading any wizard.
                            this.FilterItemGroupStatusErmitteln(new object[] { tmpListenEintrag1, tmpExportFilterItemgroup });

                            if (tmpExportFilterItemgroup != null && tmpExportFilterItemgroup.Wizard.AnzahlWizardZustaende > 0)
                            {
                                this.btnAllgemeineInterfaceItemEinstellungenKonfigurieren.Enabled = true;
                            }

                            tmpInterfaceItemGefunden = true;
                        }
                    }
                }

                // Removing a group is permitted by the same interface flag that permits creating
                // groups.
                if (((NiInterfaceItemGroup)tmpInterfaceItemGroup).Interface.InterfaceItemGroupErstellenErlaubt)
                {
                    this.btnInterfaceItemGroupEntfernen.Enabled = true;
                }
                else
                {
                    this.btnInterfaceItemGroupEntfernen.Enabled = false;
                }

                // The group's configure button needs a wizard with at least one step.
                // GetSelectedItemInterfaceWizard applies the same rule when the button is pressed.
                if (((NiInterfaceItemGroup)tmpInterfaceItemGroup).Wizard.AnzahlWizardZustaende > 0)
                {
                    this.btnItemInterfaceGroupKonfigurieren.Enabled = true;
                }
                else
                {
                    this.btnItemInterfaceGroupKonfigurieren.Enabled = false;
                }
            }
            else
            {
                // Interface branch: the node name is matched against each interface's Bezeichnung.
                // If no interface matches, the buttons keep whatever state they had before.
                NiInterface tmpInterface = NcEnvironment.Interface.Where(i => i.InterfaceBezeichnung == tmpNode.Name).FirstOrDefault();

                if (tmpInterface != null && tmpInterface is NiInterface)
                {
                    this.btnAllgemeineInterfaceItemEinstellungenKonfigurieren.Enabled = false;
                    this.btnItemInterfaceGroupKonfigurieren.Enabled = false;
                    this.btnInterfaceItemGroupEntfernen.Enabled = false;

                    this.lstInterfaceItems.Enabled = false;

                    if (((NiInterface)tmpInterface).InterfaceItemGroupErstellenErlaubt)
                    {
                        this.btnInterfaceItemGroupHinzufuegen.Enabled = true;
                    }
                    else
                    {
                        this.btnInterfaceItemGroupHinzufuegen.Enabled = false;
                    }

                    // Leaving here skips nothing else, because the interface branch is the last
                    // step of the method.
                    return;
                }             
            }
        }

        /// <summary>Wird ausgelöst wenn eine InterfaceItemGroup hinzugefügt wird.</summary>
        /// <param name="pItem">Das Item.</param>
        private void InterfaceItemGroupsItemAddedEventHandler(NiInterfaceItemGroup pItem)
        {
            // Builds a two-level tree. Interface roots are keyed by InterfaceBezeichnung and group
            // children by InterfaceItemGroupBezeichnung. A root is created here as a plain
            // TreeNode only if InterfaceAddedEventHandler has not already added an NcTreeNode
            // under that key.
            TreeNode tmpNode = null;

            //Interface
            if (!this.trvInterfaceItemGroups.Nodes.ContainsKey(pItem.Interface.InterfaceBezeichnung))
            {
                tmpNode = this.trvInterfaceItemGroups.Nodes.Add(pItem.Interface.InterfaceBezeichnung, pItem.Interface.InterfaceBezeichnung, "Kreuz24x24", "Kreuz24x24");
            }
            else
            {
                tmpNode = this.trvInterfaceItemGroups.Nodes[pItem.Interface.InterfaceBezeichnung];
            }

            //InterfaceGroup
            if (!tmpNode.Nodes.ContainsKey(pItem.InterfaceItemGroupBezeichnung))
            {
                // If a child with this key already exists, tmpNode still refers to the interface
                // root. The status task below is then queued for that root, and because a root has
                // no parent the aggregation step is skipped.
                tmpNode = tmpNode.Nodes.Add(pItem.InterfaceItemGroupBezeichnung, pItem.InterfaceItemGroupBezeichnung, "Ausrufezeichen24x24", "Ausrufezeichen24x24");
            }

            // The status check runs on the task group's thread. The lambda captures tmpNode and
            // pItem, and icon changes get back to the UI thread through SetTreeViewImage's Invoke.
            this.mTaskGroupKonfiguration.QueTask("InterfaceItemGroupStatusErmitteln:" + pItem.InterfaceItemGroupName,
                                                      new NdTaskCallback(
                                                          (object o) => 
                                                          { 
                                                              this.InterfaceItemGroupStatusErmitteln(new object[] { tmpNode, pItem });
                                                              return null; 
                                                          }
                                                          ),
                                                      null,
                                                      Common.Enumerations.NeTaskPrioritaet.Normal);
        }

        /// <summary>
        /// A group whose Bezeichnung equals its interface's Bezeichnung is treated as a heading,
        /// and its whole root node is removed together with all children. Any other group removes
        /// only its own child node under the interface root.
        /// </summary>
        private void InterfaceItemGroups_ItemRemovedEvent(NiInterfaceItemGroup pItem)
        {
            //tmpNode ist hierbei das UeberschriftenElement.
            TreeNode tmpNode = null;

            //Wenn es sich um eine Überschrift handelt.
            if (pItem.InterfaceItemGroupBezeichnung == pItem.Interface.InterfaceBezeichnung)
            {
                if (this.trvInterfaceItemGroups.Nodes.ContainsKey(pItem.Interface.InterfaceBezeichnung))
                {
                    this.trvInterfaceItemGroups.Nodes.RemoveByKey(pItem.Interface.InterfaceBezeichnung);
                }
            }
            else
            {
                //InterfaceItemGroup handelt
                if (this.trvInterfaceItemGroups.Nodes.ContainsKey(pItem.Interface.InterfaceBezeichnung))
                {
                    // The child is looked up under its interface's root, so the root has to be
                    // present in the tree for the removal below.
                    tmpNode = this.trvInterfaceItemGroups.Nodes[pItem.Interface.InterfaceBezeichnung];
                }

                if (tmpNode.Nodes.ContainsKey(pItem.InterfaceItemGroupBezeichnung))
                {
                    tmpNode.Nodes.RemoveByKey(pItem.InterfaceItemGroupBezeichnung);
                }
            }
        }

        /// <summary>Wird ausgelöst wenn eine Interface hinzugefügt wird.</summary>
        /// <param name="pItem">Das Item.</param>
        private void InterfaceAddedEventHandler(NiInterface pItem)
        {
            // Interface roots are created as NcTreeNode with the NiInterface stored in Value;
            // TreeViewItemClicked relies on this type to tell interface nodes from groups. If the
            // key already exists, tmpNode stays null and SetTreeViewImage ignores it, so repeated
            // adds are no-ops.
            NcTreeNode tmpNode = null;

            //Interface
            if (!this.trvInterfaceItemGroups.Nodes.ContainsKey(pItem.InterfaceBezeichnung))
            {
                tmpNode = new NcTreeNode(pItem.InterfaceBezeichnung);
                tmpNode.Name = pItem.InterfaceBezeichnung;
                tmpNode.Value = pItem;

                this.trvInterfaceItemGroups.Nodes.Add(tmpNode);
                // These keys are set before the index. The SetTreeViewImage call below assigns
                // ImageIndex, which in WinForms clears the key, so the node ends up showing index
                // 0.
                tmpNode.SelectedImageKey = "Haken24x24";
                tmpNode.ImageKey = "Haken24x24";
            }

            // A new interface root starts with index 0. Later group status checks can change it
            // through the parent aggregation.
            this.SetTreeViewImage(tmpNode, 0);
        }

        /// <summary>
        /// Any new interface item triggers the refresh, which only appends Vorgänge that are not
        /// yet listed.
        /// </summary>
        private void InterfaceItems_ItemAddedEvent(NiInterfaceItem pItem)
        {
            this.VorgangsListeAktuallisieren();
        }

        /// <summary>
        /// A new filter can bring new active Vorgänge, so the list is extended in the same
        /// incremental way.
        /// </summary>
        private void Filter_ItemAddedEvent(NiFilter pItem)
        {
            this.VorgangsListeAktuallisieren();
        }
  
        /// <summary>Wird ausgelöst wenn 'Interface-ItemGruppen konfigurieren' geklickt wird.</summary>
        /// <param name="sender">Der Auslöser des Ereignisses.</param>
        /// <param name="e">Enthält die Ereignisdaten.</param>
        private void btnItemInterfaceGroupKonfigurieren_Click(object sender, EventArgs e)
        {
            // Returns null when nothing is selected, when no group matches the node, or when the
            // group's wizard has no steps. In those cases the click does nothing.
            NiInterfaceItemGroup tmpInterfaceItemGroup = this.GetSelectedItemInterfaceWizard();

            if (tmpInterfaceItemGroup != null) 
            {
                //Wizard starten
                tmpInterfaceItemGroup.Wizard.ShowDialog();

                //Status neu ermitteln.

                TreeNode tmpNode = this.trvInterfaceItemGroups.SelectedNode;

                // The selection is read again after the modal wizard closes and may be gone by
                // then; in that case neither the status nor the list is refreshed.
                if (tmpNode == null)
                {
                    return;
                }

                // The status is recomputed on the task group because GesamtStatusErmitteln can
                // take time. The tree icon then switches to index 3 until the result arrives.
                this.mTaskGroupKonfiguration.QueTask("InterfaceItemGroupStatusErmitteln:" + tmpInterfaceItemGroup.InterfaceItemGroupName,
                                                               new NdTaskCallback(
                                                                   (object o) =>
                                                                   {
                                                                       this.InterfaceItemGroupStatusErmitteln(new object[] { tmpNode, tmpInterfaceItemGroup });
                                                                       return null;
                                                                   }
                                                                   ),
                                                               null,
                                                               Common.Enumerations.NeTaskPrioritaet.Normal);

                // Rebuilds the item list and button states synchronously while the tree status is
                // still being worked out in the background.
                this.TreeViewItemClicked(tmpNode);
            }

            return;
        }

        /// <summary>Wird ausgelöst wenn 'Allgemeine Interface-Item-Einstellungen konfigurieren' geklickt wird.</summary>
        /// <param name="sender">Der Auslöser des Ereignisses.</param>
        /// <param name="e">Enthält die Ereignisdaten.</param>
        private void btnAllgemeineInterfaceItemEinstellungenKonfigurieren_Click(object sender, EventArgs e)
        {
            // An item entry must be selected, because its Text cell supplies the name used for
            // matching.
            if (this.lstInterfaceItems.SelektierterListenEintrag == null)
            {
                return;
            }

            // Each filter is checked, and the wizard of each matching group is opened in turn.
            // Matching here uses only the export item name, unlike TreeViewItemClicked, so
            // same-named items of other groups or interfaces match too.
            foreach (NiFilter tmpFilter in NcEnvironment.Filter)
            {
                if (tmpFilter != null && tmpFilter.FilterItemGroups != null)
                {
                    NiFilterItemGroup tmpFilterItemGroup = tmpFilter.FilterItemGroups.Where(f => f.ExportInterfaceItem.Name == (this.lstInterfaceItems.SelektierterListenEintrag.Elemente["Text"].Value as NcItemContainer).Name).FirstOrDefault();

                    if (tmpFilterItemGroup != null && tmpFilterItemGroup.Wizard.AnzahlWizardZustaende > 0)
                    {
                        tmpFilterItemGroup.Wizard.ShowDialog();

                        // After each dialog the selected entry's status image is recomputed
                        // synchronously from that filter item group.
                        this.FilterItemGroupStatusErmitteln(new object[] { this.lstInterfaceItems.SelektierterListenEintrag, tmpFilterItemGroup });
                    }
                }
            }          
        }
        #endregion

        #region Methoden

        //Events
        /// <summary>Überprüft den aktuellen Status des eingeblendeten Steuerelements.</summary>
        public void OnControlAngezeigt()
        {
            // Initialisieren does its work only on the first call. The status requeue and list
            // rebuild below run every time the control is shown.
            this.Initialisieren();

            // Collects the nodes whose status is checked: the children of roots that have groups,
            // plus any root without children. Example: root X with children A and B, and root Y
            // with none, gives A, B, Y.
            List<TreeNode> tmpInterfaceItemGroupsList = new List<TreeNode>();
            foreach (TreeNode tmpNode in this.trvInterfaceItemGroups.Nodes)
            {
                if (tmpNode.Nodes.Count > 0)
                {
                    //Interfaceitemgroups
                    tmpInterfaceItemGroupsList.AddRange(tmpNode.Nodes.OfType<TreeNode>());
                }
                else
                {
                    tmpInterfaceItemGroupsList.Add(tmpNode);
                }
            }

            //Alle Interface-Item-Groups durchgehen.
            foreach (TreeNode tmpNode in tmpInterfaceItemGroupsList)
            {
                // Matches by Bezeichnung only and takes the first hit, without looking at the
                // parent interface. A childless root resolves only when some group carries the
                // interface's name.
                NiInterfaceItemGroup tmpItemgroup = this.mModel.InterfaceItemGroups.Where(i => i.InterfaceItemGroupBezeichnung == tmpNode.Name).FirstOrDefault();

                if (tmpItemgroup != null)
                {
                    //Methode im Thread-Pool asynchron ausführen!
                    this.mTaskGroupKonfiguration.QueTask("InterfaceItemGroupStatusErmitteln:" + tmpItemgroup.InterfaceItemGroupName,
                                                               new NdTaskCallback(
                                                                   (object o) =>
                                                                   {
                                                                       InterfaceItemGroupStatusErmitteln(new object[] { tmpNode, tmpItemgroup });
                                                                       return null;
                                                                   }
                                                                   ),
                                                               null,
                                                               Common.Enumerations.NeTaskPrioritaet.Normal);
                }
            }            

            #region Vorgänge-Liste Aktualisieren
            // Clearing first makes the refresh rebuild every entry and queue a new status check
            // for each. Without it, existing entries would keep their old icons because the
            // refresh only adds missing keys.
            this.lstVorgaenge.Eintraege.Clear();
            this.VorgangsListeAktuallisieren();
            #endregion
       }

        /// <summary>Aktualisiert die Liste der aktiven Vorgänge.</summary>
        private void VorgangsListeAktuallisieren()
        {
            // Walks filters, then their item groups, then each group's AktiveVorgaenge, which is
            // keyed by an Int64. Entries are only added, never removed, so calling this again is
            // incremental; removal happens in btnVorgangEntfernen_Click.
            foreach (NiFilter tmpFilter in NcEnvironment.Filter)
            {
                if (tmpFilter != null && tmpFilter.FilterItemGroups != null)
                {
                    foreach (NiFilterItemGroup tmpFilterItemGroup in tmpFilter.FilterItemGroups)
                    {
                        foreach (KeyValuePair<Int64, NiExportFilterItem> tmpItem in tmpFilterItemGroup.AktiveVorgaenge)
                        {
                            //Falls schon vorhanden NICHT in die Liste einfügen.
                            string tmpBezeichnungVorgang = tmpItem.Value.Vorgang.Bezeichnung;
                            // Presence is tested with the dictionary key, while the entry is
                            // stored below under Vorgang.VorgangsID. Duplicates are skipped only
                            // when those two values are the same.
                            if (!this.lstVorgaenge.Eintraege.ContainsKey(tmpItem.Key.ToString()))
                            {
                                NcListenEintrag tmpEintrag = this.lstVorgaenge.NeuerListenEintrag(tmpItem.Key.ToString());

                                if (tmpEintrag != null)
                                {
                                    // Each new entry starts with the Warte image until the queued
                                    // status check replaces it.
                                    tmpEintrag.Elemente["StatusIcon"].Value = GalmeVio.Framework.Properties.Resources.Warte_24x24;
                                    tmpEintrag.Elemente["Bezeichnung"].Value = new NcItemContainer(tmpItem.Value.Vorgang);
                                    // The Typ cell stores the NiExportFilterItem itself. The
                                    // configure, remove, rename and double-click handlers all read
                                    // it back from this cell.
                                    tmpEintrag.Elemente["Typ"].Value = new NcItemContainer(tmpItem.Value);
                                    tmpEintrag.Elemente["ExportInterfaceItem"].Value = new NcItemContainer(tmpItem.Value.ExportInterfaceItem);
                                    tmpEintrag.Elemente["ExportInterfaceItemIcon"].Value = tmpItem.Value.ExportInterfaceItem.Icon24x24;
                                    // The Pfeil cell holds fixed text shown between the export and
                                    // import item columns.
                                    tmpEintrag.Elemente["Pfeil"].Value = "==>";
                                    tmpEintrag.Elemente["ImportInterfaceItem"].Value = new NcItemContainer(tmpItem.Value.ImportInterfaceItem);
                                    tmpEintrag.Elemente["ImportInterfaceItemIcon"].Value = tmpItem.Value.ImportInterfaceItem.Icon24x24;

                                    // This key is the one btnVorgangEntfernen_Click uses to find
                                    // the entry and remove it from the list.
                                    this.lstVorgaenge.Eintraege.Add(tmpItem.Value.Vorgang.VorgangsID.ToString(), tmpEintrag);

                                    //Methode im Thread-Pool asynchron ausführen!
                                    this.mTaskGroupKonfiguration.QueTask("VorgangStatusErmitteln-" + tmpItem.Key, 
                                                                        new NdTaskCallback(
                                                                            (object o) =>
                                                                            {   
                                                                                this.VorgangStatusErmitteln(new object[] { tmpEintrag, tmpItem.Value });
                                                                                return null;
                                                                            }
                                                                            ), 
                                                                        null, 
                                                                        Common.Enumerations.NeTaskPrioritaet.Normal);
                                   
                                }
                            }
                        }
                    }
                }
            }

            // Remove and configure are enabled by whether the list has any entries, not by the
            // selection; the rename button is not changed here.
            if (this.lstVorgaenge.Eintraege.Count > 0)
            {
                this.btnVorgangEntfernen.Enabled = true;
                this.btnVorgangKonfigurieren.Enabled = true;
            }
            else
            {
                this.btnVorgangEntfernen.Enabled = false;
                this.btnVorgangKonfigurieren.Enabled = false;
            }
        }

        /// <summary>Ermittelt den Status einer InterfaceItemGroup.</summary>
        /// <param name="pArgs">Die Argumente.</param>
        private void InterfaceItemGroupStatusErmitteln(object pArgs)
        {
            // The argument is an object array holding a node and a group. The 'as' casts give null
            // on a wrong type, and the method then returns without touching any icon.
            TreeNode pNode = (pArgs as object[])[0] as TreeNode;
            NiInterfaceItemGroup pItemgroup = (pArgs as object[])[1] as NiInterfaceItemGroup;

            if (pNode == null || pItemgroup == null)
            {
                return;
            }

            //Vor dem Aufruf setzen wir den Status-Icons auf den Status "Wird ermittelt".
            this.SetTreeViewImage(pNode, 3);

            // Usually runs on a task-group thread, which keeps a slow status computation off the
            // UI thread.
            NeEinstellungenStatus tmpStatus = pItemgroup.Wizard.GesamtStatusErmitteln();

            // Mapping: Unvollstaendig to index 1, TeilweiseVollstaendig to 2, Vollstaendig to 0.
            // Any other value leaves the node at 3.
            switch (tmpStatus)
            {
                case NeEinstellungenStatus.Unvollstaendig: //unvollständig, Fenster unvollständig
                    this.SetTreeViewImage(pNode, 1);
                    break;

                case NeEinstellungenStatus.TeilweiseVollstaendig: //teilweise konfiguriert
                    this.SetTreeViewImage(pNode, 2);
                    break;

                case NeEinstellungenStatus.Vollstaendig: //konfiguriert
                    this.SetTreeViewImage(pNode, 0);
                    break;
            }

            //Den Parent-Knoten ebenfalls setzen.
            if (pNode.Parent != null)
            {
                // Parent status: any child at 1 makes the parent 1 and stops the scan; otherwise
                // any child at 2 makes it 2; otherwise 0. Children still at 3 count as 0. Example:
                // children 0, 2, 3 give 2; children 2, 1 give 1.
                int tmpStatusParentInteger = 0;
                foreach (TreeNode tmpPNode in pNode.Parent.Nodes)
                {
                    if (tmpPNode.ImageIndex == 1)
                    {
                        tmpStatusParentInteger = 1;
                        break;
                    }
                    else if (tmpPNode.ImageIndex == 2)
                    {
                        tmpStatusParentInteger = 2;
                    }
                }

                this.SetTreeViewImage(pNode.Parent, tmpStatusParentInteger);
            }
        }

        /// <summary>Ermittelt den Status eines Vorgangs.</summary>
        /// <param name="pArgs">Die Argumente.</param>
        private void VorgangStatusErmitteln(object pArgs)
        {
            // Expects an object array holding a list entry and an export filter item, as queued by
            // VorgangsListeAktuallisieren. No null check is made before the wizard is read.
            NcListenEintrag tmpListenEintrag = (pArgs as object[])[0] as NcListenEintrag;
            NiExportFilterItem tmpFilterItem = (pArgs as object[])[1] as NiExportFilterItem;
            
            // Same three-way mapping as for groups, but to list images. Any other status leaves
            // the entry on Warte.
            NeEinstellungenStatus tmpStatus = tmpFilterItem.Wizard.GesamtStatusErmitteln();

            switch (tmpStatus)
            {
                case NeEinstellungenStatus.Unvollstaendig: //unvollständig, Fenster unvollständig
                    this.SetListenEintragImage(tmpListenEintrag, GalmeVio.Framework.Properties.Resources.Konf_U_24x24);
                    break;

                case NeEinstellungenStatus.TeilweiseVollstaendig: //teilweise konfiguriert
                    this.SetListenEintragImage(tmpListenEintrag, GalmeVio.Framework.Properties.Resources.Konf_T_24x24);
                    break;

                case NeEinstellungenStatus.Vollstaendig: //konfiguriert
                    this.SetListenEintragImage(tmpListenEintrag, GalmeVio.Framework.Properties.Resources.Konf_E_24x24);
                    break;
            }
        }

        /// <summary>Wird vor dem Verlassen des Controls gefeuert, um zu überprüfen ob sich das Control in einem gültigen Status befindet um es verlassen zu können.</summary>
        /// <returns>Wenn das Control in einem gültigen Status ist "true" andernfalls "false".</returns>
        public bool BeforeControlVerlassen()
        {
            // Cancels the queued and running status tasks so they stop updating this control after
            // it is left. Leaving is never blocked, because true is returned in every case.
            this.mTaskGroupKonfiguration.TaskGroupAbbrechen();

            return true;
        }

        /// <summary>Wird vor dem Verlassen des Controls gefeuert, um zu überprüfen ob sich das Control in einem gültigen Status befindet um es verlassen zu können.</summary>
        /// <param name="pSpeichernAbfragen">Gibt an ob eine Hinweismeldung angezeigt wird, wenn sich Control-Inhalten im ungespeicherten Zustand befinden.</param>
        /// <returns>Wenn das Control in einem gültigen Status ist "true" andernfalls "false".</returns>
        public bool BeforeControlVerlassen(bool pSpeichernAbfragen)
        {
            // pSpeichernAbfragen has no effect here; both overloads cancel the tasks and return
            // true.
            this.BeforeControlVerlassen();

            return true;
        }

        //Handles
        /// <summary>Tritt auf, wenn eine Taste gedrückt wird, während das Steuerelement den Fokus besitzt.</summary>
        /// <param name="sender">Das auslösende Objekt.</param>
        /// <param name="e">Eine <see cref="KeyEventArgs" />, in der die Ereignisdaten enthalten sind.</param>
        public virtual void KeyDownEvent(object sender, KeyEventArgs e)
        {
        }

        /// <summary>Wird ausgelöst wenn 'Interface-ItemGruppe hinzufügen' geklickt wird.</summary>
        /// <param name="sender">Der Auslöser des Ereignisses.</param>
        /// <param name="e">Enthält die Ereignisdaten.</param>
        private void btnInterfaceItemGroupHinzufuegen_Click(object sender, EventArgs e)
        {
            //Überprüfen, welchem Interface eine Gruppe hinzugefügt werden soll.
            TreeNode tmpNode = this.trvInterfaceItemGroups.SelectedNode;

			// Without a selected node there is no interface to add a group to.
			if (tmpNode == null) {
				return;
			}

            // The selected node's name is matched against interface Bezeichnung values, so with a
            // group child selected usually no interface matches and nothing happens.
            NiInterface tmpInterface = NcEnvironment.Interface.Where(i => i.InterfaceBezeichnung == tmpNode.Name).FirstOrDefault();

            if (tmpInterface != null && tmpInterface.InterfaceItemGroupErstellenErlaubt)
            {
                NcNeueInterfaceItemGroup tmpNcNeueInterfaceItemGroup = new NcNeueInterfaceItemGroup();

                var tmpResult = tmpNcNeueInterfaceItemGroup.ShowDialog(this);

                // A cancelled dialog or an empty name aborts the add. No duplicate-name check is
                // made at this point.
                if (tmpResult != DialogResult.OK || string.IsNullOrEmpty(tmpNcNeueInterfaceItemGroup.InterfaceItemGroupName))
                {
                    return;
                }
                
                // The tree is not changed here. New nodes appear only through the model's
                // ItemAddedEvent handler.
                tmpInterface.NeueInterfaceItemGroupErstellen(tmpNcNeueInterfaceItemGroup.InterfaceItemGroupName);
                return;
            }
        }

        /// <summary>Wird ausgelöst wenn 'Interface-ItemGruppe löschen' geklickt wird.</summary>
        /// <param name="sender">Der Auslöser des Ereignisses.</param>
        /// <param name="e">Enthält die Ereignisdaten.</param>
        private void btnInterfaceItemGroupEntfernen_Click(object sender, EventArgs e)
        {
            //Überprüfen, welches Interface gelöscht werden soll.
            TreeNode tmpNode = this.trvInterfaceItemGroups.SelectedNode;

			if (tmpNode == null) {
				return;
			}

            // Root nodes are interfaces, which cannot be removed through this button.
            if (tmpNode.Parent == null)
            {
                return;
            }
            
            // The parent node's name identifies the owning interface, and the creation permission
            // is checked again here, regardless of the button state.
            NiInterface tmpInterface = NcEnvironment.Interface.Where(i => i.InterfaceBezeichnung == tmpNode.Parent.Name).FirstOrDefault();

            if (tmpInterface != null && tmpInterface.InterfaceItemGroupErstellenErlaubt)
            {
                //Die zu löschende Interfaceitemgroup holen.
                NiInterfaceItemGroup tmpInterfaceItemgroup = tmpInterface.InterfaceItemGroups.Where(i => i.InterfaceItemGroupBezeichnung == tmpNode.Name).FirstOrDefault();

                // The group to remove is found by Bezeichnung within that interface's own groups.
                tmpInterface.InterfaceItemGroupEntfernen(tmpInterfaceItemgroup);

                // Re-evaluates using whatever node is selected after the removal, which may differ
                // from the removed one or be null.
                this.TreeViewItemClicked(this.trvInterfaceItemGroups.SelectedNode);
            }
        }
        

        /// <summary>Wird ausgelöst wenn 'Vorgang konfigurieren' geklickt wird.</summary>
        /// <param name="sender">Der Auslöser des Ereignisses.</param>
        /// <param name="e">Enthält die Ereignisdaten.</param>
        private void btnVorgangKonfigurieren_Click(object sender, EventArgs e)
        {
            // Configuring needs a selected Vorgang entry.
            NcListenEintrag tmpEintrag = this.lstVorgaenge.SelektierterListenEintrag;

            if (tmpEintrag == null)
            {
                return;
            }

            //Typ holen.(NiVorgang, oder NiExportfilterItem)
            NiExportFilterItem tmpFilterItem = (tmpEintrag.Elemente["Typ"].Value as NcItemContainer).Item as NiExportFilterItem;

            // The wizard opens only when it has at least one step. Exceptions from the dialog or
            // the refresh are logged and not passed on.
            if (tmpFilterItem.Wizard.AnzahlWizardZustaende > 0) 
            {
                //Wizard starten
                try
                {
                    tmpFilterItem.Wizard.ShowDialog();

                    // The refresh only adds new entries, so the edited entry's status icon is not
                    // recomputed here; OnControlAngezeigt clears the list and does that.
                    this.VorgangsListeAktuallisieren();
                }
                catch (Exception ex)
                {
                    NcEnvironment.Log.Error(ex, false, ex.Message);
                }
            }

            return;
        }   

        /// <summary>Wird ausgelöst wenn 'Vorgang hinzufügen' geklickt wird.</summary>
        /// <param name="sender">Der Auslöser des Ereignisses.</param>
        /// <param name="e">Enthält die Ereignisdaten.</param>
        private void btnVorgangHinzufuegen_Click(object sender, EventArgs e)
        {
            // Opens the wizard for creating Vorgänge. The list is refreshed whatever the dialog
            // result is.
            new NcFilterVorgaengeWizardController().ShowDialog();
            this.VorgangsListeAktuallisieren();
        }

        /// <summary>Wird ausgelöst wenn 'Vorgang entfernen' geklickt wird.</summary>
        /// <param name="sender">Der Auslöser des Ereignisses.</param>
        /// <param name="e">Enthält die Ereignisdaten.</param>
        private void btnVorgangEntfernen_Click(object sender, EventArgs e)
        {

            // Removal needs a selected entry and a Yes answer in the confirmation box.
            NcListenEintrag tmpEintrag = this.lstVorgaenge.SelektierterListenEintrag;

            if (tmpEintrag == null)
            {
                return;
            }

			DialogResult tmpResult;
			// The message and caption come from the localized Texte resources.
			tmpResult = System.Windows.Forms.MessageBox.Show(Texte.ID_274,
															 Texte.ID_275,
                                                              MessageBoxButtons.YesNo,
                                                              MessageBoxIcon.Question);

			if (tmpResult != DialogResult.Yes){
				return;
			}
			

            //Typ holen.(NiVorgang, oder NiExportfilterItem)
            NiExportFilterItem tmpFilterItem = (tmpEintrag.Elemente["Typ"].Value as NcItemContainer).Item as NiExportFilterItem;

            // The Typ cell holds the export filter item; if it is not one, nothing is removed and
            // only the button check at the end runs.
            if (tmpFilterItem != null)
            {
                // Polls every 50 ms, blocking the calling thread, until the wizard's status
                // computation has finished, so removal does not overlap a running check.
                while (tmpFilterItem.Wizard.StatusWirdErmittelt)
                {
                    System.Threading.Thread.Sleep(50);
                }
                
                // Das Export-Filteritem von allen FilterItemGroups entfernen.
                NiFilterItemGroup tmpFilterItemGroup = null;
                // Finds the first filter item group whose AktiveVorgaenge holds this VorgangsID.
                // The inner break leaves the group loop, and the check below leaves the filter
                // loop.
                foreach (NiFilter tmpFilter in NcEnvironment.Filter)
                {
                    foreach (NiFilterItemGroup tmpFilterItemGruppe in tmpFilter.FilterItemGroups)
                    {
                        if (tmpFilterItemGruppe.AktiveVorgaenge.ContainsKey(tmpFilterItem.Vorgang.VorgangsID))
                        {
                            tmpFilterItemGroup = tmpFilterItemGruppe;
                            break;
                        }
                    }

                    if (tmpFilterItemGroup != null)
                    {
                        break;
                    }
                }

                // Removal is done from the single group found above.
                tmpFilterItemGroup.ExportFilterItemEntfernen(tmpFilterItem);

                // The list entry is keyed by the VorgangsID string, the same key used when it was
                // added.
                if (this.lstVorgaenge.Eintraege.ContainsKey(tmpFilterItem.Vorgang.VorgangsID.ToString()))
                {
                    this.lstVorgaenge.Eintraege.Remove(tmpFilterItem.Vorgang.VorgangsID.ToString());
                }

                // Alle Ordnerdaten im Cachespeicher vom Vorgang löschen.
                (tmpFilterItem as NcExportFilterController).ExportFilterItemLoeschen();
  
                // Den Vorgang löschen.
                NcEnvironment.Vorgaenge.VorgangLoeschen(tmpFilterItem.Vorgang); //Vorgang löschen.

                // Clears only the local reference.
                tmpFilterItem = null;
            }

            //Buttons aktualisieren.
            if (this.lstVorgaenge.Eintraege.Count <= 0)
            {
                // Buttons are turned off only when the list is empty; with entries left they stay
                // as they were.
                this.btnVorgangKonfigurieren.Enabled = false;
                this.btnVorgangEntfernen.Enabled = false;        
            }   
        }

        /// <summary>Wird ausgelöst wenn 'Vorgang umbenennen' geklickt wird.</summary>
        /// <param name="sender">Der Auslöser des Ereignisses.</param>
        /// <param name="e">Enthält die Ereignisdaten.</param>
        private void btnUmbenennen_Click(object sender, EventArgs e)
        {
            // Renaming needs a selected entry whose Typ cell holds an export filter item.
            NcListenEintrag tmpEintrag = this.lstVorgaenge.SelektierterListenEintrag;

            if (tmpEintrag == null)
            {
                return;
            }

            NiExportFilterItem tmpFilterItem = (tmpEintrag.Elemente["Typ"].Value as NcItemContainer).Item as NiExportFilterItem;

            if (tmpFilterItem == null)
            {
                return;
            }

            bool tmpVorgangsnameOK = false;

            // The list of existing Vorgänge is taken once, before the loop, and used for every
            // duplicate check.
            List<NiVorgang> tmpVorgaenge = NcEnvironment.Vorgaenge.VorgangSuchen();

            // Reopens the dialog, prefilled with the current name, until a valid name is accepted
            // or the dialog is cancelled.
            while (!tmpVorgangsnameOK)
            {
                // The group-name dialog serves as a plain name prompt; its InterfaceItemGroupName
                // property holds the entered text.
                NcNeueInterfaceItemGroup tmpForm = new NcNeueInterfaceItemGroup(tmpFilterItem.Vorgang.Bezeichnung);

                DialogResult tmpResult = tmpForm.ShowDialog(this);
                if (tmpResult == DialogResult.OK)
                {
                    // An empty name shows a warning and the loop asks again.
                    if (string.IsNullOrEmpty(tmpForm.InterfaceItemGroupName))
                    {
                        DialogResult tmpMessageResult = MessageBox.Show(Texte.ID_276,
                                                                        Texte.ID_277,
                                                                        MessageBoxButtons.OK,
                                                                        MessageBoxIcon.Warning);

                        tmpVorgangsnameOK = false;
                    }
                    else if (tmpVorgaenge.Where(v => v.Bezeichnung == tmpForm.InterfaceItemGroupName).FirstOrDefault() != null)
                    {
                        // The check also covers the Vorgang being renamed, so confirming its
                        // unchanged name counts as a duplicate. Example: Vorgang "A" confirmed as
                        // "A" shows this warning and loops.
                        DialogResult tmpMessageResult = MessageBox.Show(Texte.ID_278,
                                                                        Texte.ID_279,
                                                                        MessageBoxButtons.OK,
                                                                        MessageBoxIcon.Warning);

                        tmpVorgangsnameOK = false;
                    }
                    else
                    {
                        NcEnvironment.Vorgaenge.VorgangUmbenennen(tmpFilterItem.Vorgang, tmpForm.InterfaceItemGroupName);

                        tmpVorgangsnameOK = true;
                    }
                }
                else
                {
                    // A cancel ends the loop without renaming.
                    tmpVorgangsnameOK = true;
                }
            }
        }

        /// <summary>Wird ausgelöst nachdem auf einen Eintrag in dem Collection Control doppelt geklickt worden ist.</summary>
        /// <param name="sender">Der Auslöser des Ereignisses.</param>
        /// <param name="e">Enthält die Ereignisdaten.</param>
        private void lstVorgaenge_EintragDoubleClick(object sender, EventArgs e)
        {
            // Double-clicking does the same as the configure button: open the wizard if it has
            // steps, then do the incremental refresh.
            NcListenEintrag tmpEintrag = this.lstVorgaenge.SelektierterListenEintrag;

            if (tmpEintrag == null)
            {
                return;
            }

            //Typ holen.(NiVorgang, oder NiExportfilterItem)
            NiExportFilterItem tmpFilterItem = (tmpEintrag.Elemente["Typ"].Value as NcItemContainer).Item as NiExportFilterItem;

            if (tmpFilterItem.Wizard.AnzahlWizardZustaende > 0)
            {
                //Wizard starten
                try
                {
                    tmpFilterItem.Wizard.ShowDialog();

                    this.VorgangsListeAktuallisieren();
                }
                catch (Exception ex)
                {
                    NcEnvironment.Log.Error(ex, false, ex.Message);
                }
            }

            return;
        }

        #region Hilfsmethoden

        /// <summary>Initialisiert das Steuerelement.</summary>
        private void Initialisieren()
        {
            // Runs once per instance; see mBereitsInitialisiert.
            if (this.mBereitsInitialisiert)
            {
                return;
            }

            this.mBereitsInitialisiert = true;

            //Events anbinden
            this.trvInterfaceItemGroups.Click += new EventHandler(this.trvInterfaceItemGroups_Click);
            // Interfaces added later always get a root node, whereas the initial fill below is
            // filtered.
            NcEnvironment.Interface.ItemAddedEvent += new NdEventListItemDelegate<NiInterface>(this.InterfaceAddedEventHandler);
            NcEnvironment.InterfaceItems.ItemAddedEvent += new NdEventListItemDelegate<NiInterfaceItem>(this.InterfaceItems_ItemAddedEvent);
            NcEnvironment.Filter.ItemAddedEvent += new NdEventListItemDelegate<NiFilter>(this.Filter_ItemAddedEvent);

            //TreeView mit Items befüllen.
            List<NiInterface> listInterfaces = NcEnvironment.Interface.Where(i => i.InterfaceItemGroups.Count > 0 || i.InterfaceItemGroupErstellenErlaubt).ToList();
            foreach (NiInterface tmpInterface in listInterfaces)
            {
                this.InterfaceAddedEventHandler(tmpInterface);
            }

            //Item-Groups in den TreeView eintragen.
            this.mModel.InterfaceItemGroups.ItemAddedEvent += this.InterfaceItemGroupsItemAddedEventHandler;
            // Subscribing before replaying the existing groups makes the tree get built the same
            // way as for live adds, with one status task queued per group.
            this.mModel.InterfaceItemGroups.ItemRemovedEvent += this.InterfaceItemGroups_ItemRemovedEvent;
            foreach (NiInterfaceItemGroup tmpItem in this.mModel.InterfaceItemGroups)
            {
                this.InterfaceItemGroupsItemAddedEventHandler(tmpItem);  
            };


            // Setting SelectedNode does not raise Click, and this class handles only Click, so the
            // buttons keep their designer state until the user clicks a node.
            if (this.trvInterfaceItemGroups.Nodes.Count > 0)
            {
                this.trvInterfaceItemGroups.SelectedNode = this.trvInterfaceItemGroups.Nodes[0];
            }
            else
            {
                // With an empty tree, the null path disables the item list and every group button.
                this.TreeViewItemClicked(null);
            }

            this.Dock = DockStyle.Fill;

            #region Items der Ablageliste hinzufügen.
            //Interface Items
            NcListenEintragElement tmpEintragElement1 = new NcListenEintragElement("StatusIcon");
            // lstInterfaceItems gets two columns. Their keys, StatusIcon and Text, must match the
            // Elemente lookups in TreeViewItemClicked and SetListenEintragImage.
            tmpEintragElement1.Typ = NeElementTypen.Bild;
            this.lstInterfaceItems.Elemente.Add(tmpEintragElement1);

            tmpEintragElement1 = new NcListenEintragElement("Text");
            tmpEintragElement1.Typ = NeElementTypen.Text;
            this.lstInterfaceItems.Elemente.Add(tmpEintragElement1);
            
            //Vorgänge
            tmpEintragElement1 = new NcListenEintragElement("StatusIcon");
            // An empty Bezeichnung gives the icon and arrow columns no header caption.
            tmpEintragElement1.Bezeichnung = ""; //Nested Columns.
            tmpEintragElement1.Typ = NeElementTypen.Bild;
            this.lstVorgaenge.Elemente.Add(tmpEintragElement1);

            // These column keys must match the cells filled in VorgangsListeAktuallisieren and
            // read back by the button handlers.
            tmpEintragElement1 = new NcListenEintragElement("Bezeichnung");
            tmpEintragElement1.Bezeichnung = Texte.ID_280;
            tmpEintragElement1.Typ = NeElementTypen.Text;
            this.lstVorgaenge.Elemente.Add(tmpEintragElement1);

            tmpEintragElement1 = new NcListenEintragElement("Typ");
            tmpEintragElement1.Bezeichnung = Texte.ID_281;
            tmpEintragElement1.Typ = NeElementTypen.Text;
            this.lstVorgaenge.Elemente.Add(tmpEintragElement1);

            tmpEintragElement1 = new NcListenEintragElement("ExportInterfaceItemIcon");
            tmpEintragElement1.Bezeichnung = ""; //Nested Columns.
            tmpEintragElement1.Typ = NeElementTypen.Bild;
            this.lstVorgaenge.Elemente.Add(tmpEintragElement1);

            tmpEintragElement1 = new NcListenEintragElement("ExportInterfaceItem");
            tmpEintragElement1.Bezeichnung = Texte.ID_282;
            tmpEintragElement1.Typ = NeElementTypen.Text;
            this.lstVorgaenge.Elemente.Add(tmpEintragElement1);

            tmpEintragElement1 = new NcListenEintragElement("Pfeil");
            tmpEintragElement1.Bezeichnung = ""; //Nested Columns.
            tmpEintragElement1.Typ = NeElementTypen.Text;
            this.lstVorgaenge.Elemente.Add(tmpEintragElement1);

            tmpEintragElement1 = new NcListenEintragElement("ImportInterfaceItemIcon");
            tmpEintragElement1.Bezeichnung = ""; //Nested Columns.
            tmpEintragElement1.Typ = NeElementTypen.Bild;
            this.lstVorgaenge.Elemente.Add(tmpEintragElement1);

            tmpEintragElement1 = new NcListenEintragElement("ImportInterfaceItem");
            tmpEintragElement1.Bezeichnung = Texte.ID_283;
            tmpEintragElement1.Typ = NeElementTypen.Text;
            this.lstVorgaenge.Elemente.Add(tmpEintragElement1);
            #endregion
        }

        /// <summary>Ermittelt die aktuell im TreeView selektierte InterfaceItemGroup und gibt diese zurück falls diese einen Konfigurationswizard besitzt.</summary>
        /// <returns>Gibt die aktuell im TreeView selektierte InterfaceItemGroup zurück wenn diese einen Konfigurationswizard besitzt andernfalls null.</returns>
        private NiInterfaceItemGroup GetSelectedItemInterfaceWizard()
        {
            // Resolves the selection the same way as TreeViewItemClicked, but without excluding
            // NcTreeNode interface roots.
            TreeNode tmpNode = this.trvInterfaceItemGroups.SelectedNode;

            if (tmpNode == null)
            {
                return null;
            }

            NiInterfaceItemGroup tmpInterfaceItemGroup = null;

            // Interfaceitemgroup
            if (tmpNode.Parent == null)
            {
                tmpInterfaceItemGroup = this.mModel.InterfaceItemGroups.Where(g => g.InterfaceItemGroupBezeichnung == tmpNode.Name).FirstOrDefault();
            }
            else
            {
                List<NiInterfaceItemGroup> tmpItemGroups = this.mModel.InterfaceItemGroups.Where(g => g.InterfaceItemGroupBezeichnung == tmpNode.Name).ToList();
                tmpInterfaceItemGroup = tmpItemGroups.Where(g => g.Interface.InterfaceBezeichnung == tmpNode.Parent.Name).FirstOrDefault();
            }                      

            // WizardControl muss zumindest einen Teilschritt besitzen.
            if (tmpInterfaceItemGroup != null && tmpInterfaceItemGroup.Wizard.AnzahlWizardZustaende > 0)
            {
                return tmpInterfaceItemGroup;
            }
            
            return null;
        }

        /// <summary>Ermittelt den aktuellen Status einer Filterkonfiguration.</summary>
        /// <param name="pArgs">Die Argumente.</param>
        private void FilterItemGroupStatusErmitteln(object pArgs)
        {
            // Unpacks an entry and a filter item group from the object array. Callers in this
            // class run it synchronously.
            NcListenEintrag pListenEintrag = (pArgs as object[])[0] as NcListenEintrag;
            NiFilterItemGroup pFilterItemGroup = (pArgs as object[])[1] as NiFilterItemGroup;

            //Wenn keine Filterkonfiguration vorhanden ist, alles auf E (erwartet) setzen.
            if (pFilterItemGroup == null)
            {
                // With no filter configuration, the Konf_E image is set and no wizard is
                // consulted.
                this.SetListenEintragImage(pListenEintrag, GalmeVio.Framework.Properties.Resources.Konf_E_24x24);

                return;
            }

            // The status mapping matches VorgangStatusErmitteln. Any other value leaves the
            // current image unchanged.
            NeEinstellungenStatus tmpStatus = pFilterItemGroup.Wizard.GesamtStatusErmitteln();

            switch (tmpStatus)
            {
                case NeEinstellungenStatus.Unvollstaendig: //unvollständig, Fenster unvollständig
                    this.SetListenEintragImage(pListenEintrag, GalmeVio.Framework.Properties.Resources.Konf_U_24x24);
                    break;

                case NeEinstellungenStatus.TeilweiseVollstaendig: //teilweise konfiguriert
                    this.SetListenEintragImage(pListenEintrag, GalmeVio.Framework.Properties.Resources.Konf_T_24x24);
                    break;

                case NeEinstellungenStatus.Vollstaendig: //konfiguriert
                    this.SetListenEintragImage(pListenEintrag, GalmeVio.Framework.Properties.Resources.Konf_E_24x24);
                    break;
            }
        }

        /// <summary>Ändert das Baum-Steuerelemente-Icon thread-sicher.</summary>
        /// <param name="pNode">Der Knoten dessen Icon geändert werden soll.</param>
        /// <param name="pImageIndex">Der Index des neuen Icons.</param>
        private void SetTreeViewImage(TreeNode pNode, int pImageIndex)
        {
            // A null node is ignored; InterfaceAddedEventHandler relies on this when the interface
            // key already exists.
            if (pNode == null)
            {
                return;
            }

            // Callers may be task-group threads. Invoke blocks the worker until the UI thread has
            // applied the index. Setting SelectedImageIndex too keeps the icon from changing when
            // the node is selected.
            if (this.trvInterfaceItemGroups.InvokeRequired)
            {
                this.trvInterfaceItemGroups.Invoke((MethodInvoker)(() =>
                {
                    pNode.ImageIndex = pImageIndex;
                    pNode.SelectedImageIndex = pImageIndex;
                }));
            }
            else
            {
                pNode.ImageIndex = pImageIndex;
                pNode.SelectedImageIndex = pImageIndex;
            }
        }

        /// <summary>Ändert das Bild eines ListenEintrages.</summary>
        /// <param name="pListenEintrag">Der zu ändernde ListenEintrag.</param>
        /// <param name="pImage">Das neue Bild.</param>
        private void SetListenEintragImage(NcListenEintrag pListenEintrag, System.Drawing.Image pImage)
        {
            // lstVorgaenge serves as the thread reference for entries from either list, and the
            // StatusIcon cell is replaced directly or through Invoke.
            if (this.lstVorgaenge.InvokeRequired)
            {
                this.lstVorgaenge.Invoke((MethodInvoker)(() =>
                {
                    pListenEintrag.Elemente["StatusIcon"].Value = pImage;
                }));
            }
            else
            {
                pListenEintrag.Elemente["StatusIcon"].Value = pImage;
            }
        }

        #endregion
        #endregion

        #region Klassen

        /// <summary>Ein Baumknoten, der ein zugeordnetes Objekt speichert.</summary>
        private class NcTreeNode : TreeNode
        {
            /// <summary>Liefert oder setzt das zugeordnete Objekt.</summary>
            public object Value { get; set; }

            /// <summary>Initialisiert eine neue Instanz der <see cref="NcTreeNode"></see> Klasse.</summary>
            /// <param name="pText">Der Text des Knotens.</param>
            public NcTreeNode(string pText)
                : base(pText)
            {
            }
        }

        #endregion
    }
}
