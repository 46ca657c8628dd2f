using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.Uebersetzungen;

namespace GalmeVio.Framework.General.ThreadPool
{
    partial class NcThreadPoolView : NcForm
    {
        /// <summary>
        /// Model-Instanz
        /// </summary>
        private NcThreadPoolModel mModel = null;

        /// <summary>
        /// Dispatches by the selected node's value; the root node holds a string and is ignored.
        /// </summary>
        private void btnTaskBeenden_Click(object sender, EventArgs e)
        {
            if (this.trvWorkItems.SelectedNode == null)
            { return; }

            if ((this.trvWorkItems.SelectedNode as NcTreeNode).Value is NcTask)
            {
                if (TaskBeendenEvent != null)
                { TaskBeendenEvent((this.trvWorkItems.SelectedNode as NcTreeNode).Value as NcTask); }
            }
            else if ((this.trvWorkItems.SelectedNode as NcTreeNode).Value is NcTaskGroup)
            {
                if (TaskGroupBeendenEvent != null)
                { TaskGroupBeendenEvent((this.trvWorkItems.SelectedNode as NcTreeNode).Value as NcTaskGroup); }
            }
        }

        /// <summary>
        /// Aktuallisiert die Anzeige
        /// </summary>
        private void btnTasksAktuallisieren_Click(object sender, EventArgs e)
        {
            // Manual refresh, for changes such as completion inside groups that the timer-free
            // view would otherwise miss.
            WorkItemsAktuallisierenThreadSafe();
        }

        /// <summary>
        /// Ruft den UI Thread für das anzeigen der Tasks auf
        /// </summary>
        private void ModelTasksGeandertEventHandler()
        {
            WorkItemsAktuallisierenThreadSafe();
        }

        /// <summary>
        /// Überschreibt das FormClosingEvent des Fensters für die Kontrolle der Task-Ausführung,
        /// initialisiert das C Schliessen + aber verbirgt das Fenster
        /// </summary>
        /// <param name="sender"></param>
        private void NcThreadPoolView_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Schliessen des Fensters ist nicht gestattet, Fenster verbergen.
            e.Cancel = true;
            // Closing is cancelled and the window only hidden, so the controller's single cached
            // view stays usable.
            this.Hide();
            return;
        }

        /// <summary>
        /// Aktuallisiert die anzuzeigenden Task-Daten Thread-Safe für den GUI-Kontext
        /// </summary>
        private void WorkItemsAktuallisierenThreadSafe()
        {
            // Invoke blocks the pool thread raising the change until the UI thread has rebuilt the
            // tree.
            if (this.trvWorkItems.InvokeRequired)
            { this.trvWorkItems.Invoke(new System.Windows.Forms.MethodInvoker(WorkItemsAktuallisieren)); }
            else
            { WorkItemsAktuallisieren(); }
        }

        /// <summary>
        /// Aktuallisiert die anzuzeigenden Task-Daten
        /// </summary>
        private void WorkItemsAktuallisieren()
        {
            // The tree is rebuilt from scratch on every change, so the selection is saved by name
            // and restored afterwards.
            this.trvWorkItems.SuspendLayout();

            //Das aktuell selektierte Task vormerken
            string tmpSelektierterTask = null;
            if (this.trvWorkItems.SelectedNode != null)
            {
                if ((this.trvWorkItems.SelectedNode as NcTreeNode).Value is NcTask)
                { tmpSelektierterTask = ((this.trvWorkItems.SelectedNode as NcTreeNode).Value as NcTask).Name; }
                else if ((this.trvWorkItems.SelectedNode as NcTreeNode).Value is NcTaskGroup)
                { tmpSelektierterTask = ((this.trvWorkItems.SelectedNode as NcTreeNode).Value as NcTaskGroup).Name; }
            }

            //Alle Tasks löschen
            this.trvWorkItems.Nodes.Clear();

            //Root Knoten erstellen
            NcTreeNode tmpTreeNodeRoot = new NcTreeNode(Texte.ID_139); // Aktive Aufgaben:
            // Node 0 is always this root, which FindNode and the fallback selection rely on.
            this.trvWorkItems.Nodes.Add(tmpTreeNodeRoot);

            //Neuen Task Laufzeit-Informationen hinzufügen
            List<NiTaskGroup> tmpTaskGroups = (this.mModel.TaskGroups.ToList());
            if (tmpTaskGroups != null)
            {
                foreach (NcTaskGroup tmpTaskGroup in tmpTaskGroups)
                {
                    // Groups with no tasks left are not shown, even though the model keeps them.
                    if (tmpTaskGroup.Tasks.Count > 0)
                    {
                        NcTreeNode tmpKnotenTaskGroup = new NcTreeNode(tmpTaskGroup);
                        tmpTreeNodeRoot.Nodes.Add(tmpKnotenTaskGroup);

                        // Iterates a copy because pool threads may remove finished tasks from the
                        // live list meanwhile.
                        foreach (NcTask tmpTask in tmpTaskGroup.Tasks.ToList())
                        {
                            if (tmpTask != null && !tmpTask.Abgebrochen)
                            {
                                NcTreeNode tmpKnotenTask = new NcTreeNode(tmpTask);
                                tmpKnotenTaskGroup.Nodes.Add(tmpKnotenTask);
                            }
                        }
                    }
                }
            }

            //Einzeln registrierte Tasks
            List<NiTask> tmpTasks = (this.mModel.Tasks.ToList());
            if (tmpTasks != null)
            {
                // Takes a second copy rather than reusing tmpTasks, so the two snapshots can
                // differ.
                foreach (NcTask tmpTask in this.mModel.Tasks.ToList())
                {
                    // Cancelled tasks stay in the list until their post-execute callback runs, so
                    // they are filtered here.
                    if (!tmpTask.Abgebrochen)
                    {
                        NcTreeNode tmpKnotenTask = new NcTreeNode(tmpTask);
                        tmpTreeNodeRoot.Nodes.Add(tmpKnotenTask);
                    }
                }
            }

            this.trvWorkItems.ExpandAll();

            //Selektion wiederherstellen
            if (!string.IsNullOrEmpty(tmpSelektierterTask))
            {
                // Matches by name, so with duplicate names the first match in depth-first order
                // gets selected.
                NcTreeNode tmpSelektinierterNode = FindNode(tmpSelektierterTask, this.trvWorkItems.Nodes[0] as NcTreeNode);
                if (tmpSelektinierterNode != null)
                { this.trvWorkItems.SelectedNode = tmpSelektinierterNode; }
                else
                { this.trvWorkItems.SelectedNode = this.trvWorkItems.Nodes[0]; }
            }

            this.trvWorkItems.ResumeLayout();
        }

        /// <summary>
        /// Sucht im Bauans nach einem bestimmten Knoten
        /// </summary>
        /// <param name="pNodeName">Name des zu suchenden Values</param>
        /// <param name="pParentNode">Übergebener Parentknoten für Rekursion</param>
        /// <returns>NcTreeNode</returns>
        private NcTreeNode FindNode(string pNodeName, NcTreeNode pParentNode)
        {
            // Depth-first search by name over tasks and groups; the string root itself never
            // matches.
            if (pParentNode == null)
            { return null; }

            if (pParentNode.Value is NcTask && (pParentNode.Value as NcTask).Name == pNodeName)
            { return pParentNode; }

            if (pParentNode.Value is NcTaskGroup && (pParentNode.Value as NcTaskGroup).Name == pNodeName)
            { return pParentNode; }

            if (pParentNode.Nodes != null && pParentNode.Nodes.Count > 0)
            {
                foreach (NcTreeNode tmpKnoten in pParentNode.Nodes)
                {
                    NcTreeNode tmpTreeNode = FindNode(pNodeName, tmpKnoten);
                    if (tmpTreeNode != null)
                    { return tmpTreeNode; }
                }
            }

            return null;
        }
    }

    /// <summary>
    /// Vererbeung der Klasse TreeNode
    /// Dient der Verwaltung der NcTask Instanz im TreeNode
    /// </summary>
    class NcTreeNode : TreeNode
    {
        /// <summary>
        /// zu verwaltender Wert
        /// </summary>
        internal object Value { get; set; }

        /// <summary>
        /// Neue Instanz der Klasse NcTreeNode
        /// </summary>
        /// <param name="pValue">zu verwaltender Wert</param>
        internal NcTreeNode(object pValue)
            : base(pValue.ToString())
        {
            // Stores the task or group so click handlers can act on it; the node text is fixed at
            // construction and not updated on refresh.
            this.Value = pValue;
        }
    }
}
