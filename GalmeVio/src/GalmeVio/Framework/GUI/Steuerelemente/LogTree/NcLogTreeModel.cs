/*
 * Holds log entries as a two-level tree under an invisible root, where top-level nodes are single
 * entries or group nodes that collect the entries of one process. LogGroupStatusMelden opens and
 * closes groups in two dictionaries keyed by process name plus automation flag.
 * LogEintragHinzufuegen files each entry under the open group for its key or as a standalone node,
 * then trims old top-level nodes. Readers walk the structure through GetChildren and IsLeaf,
 * addressed by paths that GetPath builds, and level filter changes raise StructureChanged for the
 * root.
 */
using System;
using System.Diagnostics;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.Diagnose.Logging;
using System.Windows.Forms;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Exceptions;


namespace GalmeVio.Framework.GUI.Steuerelemente.LogTree
{
    public class NcLogTreeModel : NiLogTreeModel
    {
        #region Konstruktor
        public NcLogTreeModel()
        {
            mRoot = new NcLogNode();
            mRoot.Model = this;
            mGroupNodeTable = new Dictionary<string, NcLogNode>();
			mGroupTimeTable = new Dictionary<string, DateTime>();
        }
        #endregion



        #region Member
		/// <summary>
		/// Upper bound on top-level nodes; LogEintragHinzufuegen drops the oldest ones beyond it.
		/// </summary>
		private const int cMaxGruppenNodes = 5000;
		/// <summary>
		/// Top-level nodes with a timestamp older than three days are dropped when the next entry
		/// is added.
		/// </summary>
		private TimeSpan mMaxNodeAlter = new TimeSpan(3, 0, 0, 0);
        /// <summary>
        /// Maps a group key to its group node. The value stays null while the group is open but has
        /// no entry yet, and the key is removed when the group closes.
        /// </summary>
        private Dictionary<string, NcLogNode> mGroupNodeTable;
		/// <summary>
		/// Start timestamp of each open group, under the same key as the node table, used for the
		/// group caption and the duration on close.
		/// </summary>
		private Dictionary<string, DateTime> mGroupTimeTable;
        private NcLogNode mRoot;
		/// <summary>
		/// Each filter flag hides its level while true; EintragSichtbar reads them.
		/// </summary>
		private bool mFilterUnknown;
		private bool mFilterDebug;
		private bool mFilterInfo;
		private bool mFilterWarn;
		private bool mFilterError;
        #endregion


        #region Verwaltungsmethoden
        /// <summary>
        /// Walks Parent links from the node up to the root, pushing each node. Stack.ToArray yields
        /// them in pop order, so the path runs from the top-level node down to the given node. For
        /// an entry E inside group G the result is [G, E], and the root gives the shared empty
        /// path.
        /// </summary>
        public NcLogTreePath GetPath(NcLogNode pNode)
        {
            if (pNode == mRoot)
                return NcLogTreePath.Empty;


            System.Collections.Generic.Stack<object> nodes = new System.Collections.Generic.Stack<object>();
            while (pNode != mRoot)
            {
                nodes.Push(pNode);
                pNode = pNode.Parent;
            }

            return new NcLogTreePath(nodes.ToArray());
        }

        /// <summary>
        /// Errors and serious errors share one flag, so switching either one hides or shows both.
        /// </summary>
        public void FiltereLevel(NeLoggingLevel pLevel, bool pEin)
        {
            switch (pLevel)
            {
                case NeLoggingLevel.Information:
                    mFilterInfo = pEin;
                    break;
                case NeLoggingLevel.Warnung:
                    mFilterWarn = pEin;
                    break;
                case NeLoggingLevel.Fehler:
                    mFilterError = pEin;
                    break;
                case NeLoggingLevel.SchwerwiegenderFehler:
                    mFilterError = pEin;
                    break;
                case NeLoggingLevel.Debug:
                    mFilterDebug = pEin;
                    break;
                case NeLoggingLevel.Unbekannt:
                    mFilterUnknown = pEin;
                    break;
            }

            // A structure change is raised for the root path. NcLogTreeModelEventArgs rejects a
            // null children array, so the array here holds one null element.
            NcLogTreePath path = GetPath(mRoot);
            object[] nodes = new object[1];
            NcLogTreeModelEventArgs args = new NcLogTreeModelEventArgs(path, nodes);
            OnStructureChanged(args);
        }

		/// <summary>
		/// Returns false only when the flag for the level is set; levels not listed in the switch
		/// are always visible.
		/// </summary>
		public bool EintragSichtbar(NeLoggingLevel pLevel)
		{
			switch (pLevel)
			{
				case NeLoggingLevel.Information:
					return !mFilterInfo;
				case NeLoggingLevel.Warnung:
					return !mFilterWarn;
				case NeLoggingLevel.Fehler:
					return !mFilterError;
				case NeLoggingLevel.SchwerwiegenderFehler:
					return !mFilterError;
				case NeLoggingLevel.Debug:
					return !mFilterDebug;
				case NeLoggingLevel.Unbekannt:
					return !mFilterUnknown;
				default:
					return true;
			}
		}

        /// <summary>
        /// An empty path addresses the root itself; otherwise the search starts among the root's
        /// children at path index 0.
        /// </summary>
        private NcLogNode FindNode(NcLogTreePath path)
        {
            if (path.IsEmpty())
                return mRoot;
            else
                return FindNode(mRoot, path, 0);
        }

        /// <summary>
        /// Matches by reference at each depth: among pRoot's children it looks for
        /// pPath.FullPath[pLevel] and recurses one level deeper until the last path element is
        /// reached. For [G, E] it finds G under the root, then E under G. If any element is missing
        /// at its depth the result is null.
        /// </summary>
        private NcLogNode FindNode(NcLogNode pRoot, NcLogTreePath pPath, int pLevel)
        {
            foreach (NcLogNode node in pRoot.Nodes)
            {

                if (node == pPath.FullPath[pLevel])
                {
                    if (pLevel == pPath.FullPath.Length - 1)
                        return node;
                    else
                        return FindNode(node, pPath, pLevel + 1);
                }
            }

            return null;
        }

		/// <summary>
		/// Serious errors and any level not listed, including Unbekannt, map to the error image
		/// key.
		/// </summary>
		private string GetImageKey(NeLoggingLevel pLevel)
		{
			switch (pLevel)
			{
				case NeLoggingLevel.Debug:
					return "Debug";
				case NeLoggingLevel.Fehler:
					return "Fehler";
				case NeLoggingLevel.SchwerwiegenderFehler:
					return "Fehler";
				case NeLoggingLevel.Information:
					return "Info";
				case NeLoggingLevel.Warnung:
					return "Warn";
				default:
					return "Fehler";
			}
		}
        #endregion



        #region Methoden von NiLogTreeModel
        /// <summary>
        /// Yields the children lazily as the caller enumerates; a path that matches no node yields
        /// nothing.
        /// </summary>
        public IEnumerable GetChildren(NcLogTreePath pTreePath)
        {
            NcLogNode parent = FindNode(pTreePath);
			if (parent != null)
			{
				foreach (NcLogNode node in parent.Nodes)
				{
					yield return node;
				}
			}
        }

        public bool IsLeaf(NcLogTreePath pTreePath)
        {
            // Paths of two or more elements point at entries inside a group, and the model builds
            // no deeper level, so they count as leaves without a lookup.
            if (pTreePath.FullPath.Length >= 2)
                return true;

            // Shorter paths are resolved in the tree, and one that matches no node throws.
            NcLogNode node = FindNode(pTreePath);
            if (node != null)
				return node.IsLeaf;
            else
                throw new ArgumentException("treePath");
        }

		/// <summary>
		/// Opens and closes groups by status. Automated groups ignore UebertragenBeendet and
		/// Gescheitert. For an unknown key, UebertragenBeendet and GeschehenFolder are ignored and
		/// any other status opens the group. For an open key, AbrufenBeendet or Gescheitert closes
		/// the folder and reopens the group at the new timestamp, and UebertragenBeendet or
		/// GeschehenFolder only closes it. Other statuses change nothing.
		/// </summary>
		public void LogGroupStatusMelden(NiLoggingGruppe pLoggingGruppe)
		{
			// Any exception raised in this method is caught and discarded, so callers get no
			// signal.
			try
			{
				if (pLoggingGruppe.Automatisiert)
				{
					if ((pLoggingGruppe.Status == NeVorgangStatus.UebertragenBeendet) || (pLoggingGruppe.Status == NeVorgangStatus.Gescheitert))
					{
						return;
					}
				}

				// The key joins the process name with the flag text, for example "Import.True". A
				// manual and an automated run of the same process are therefore tracked as two
				// groups.
				string tmpKey = pLoggingGruppe.Vorgang.Bezeichnung + "." + pLoggingGruppe.Automatisiert.ToString();

				if (mGroupNodeTable.ContainsKey(tmpKey)==false)
				{
					// Item ist nicht vorhanden
					if ((pLoggingGruppe.Status == NeVorgangStatus.UebertragenBeendet)||(pLoggingGruppe.Status == NeVorgangStatus.GeschehenFolder))
					{
						return; 
					}
					// Opening only records the key with a null node and the start time. The group
					// node itself is created by the first entry that arrives for this key.
					mGroupNodeTable.Add(tmpKey, null);
					mGroupTimeTable.Add(tmpKey, pLoggingGruppe.TimeStamp);
				}
				else // Item ist vorhanden
				{
						if ((pLoggingGruppe.Status == NeVorgangStatus.AbrufenBeendet)||(pLoggingGruppe.Status == NeVorgangStatus.Gescheitert))
						{
							FolderSchliessen(pLoggingGruppe, tmpKey);
							// FolderSchliessen has just removed the key, so these Add calls do not
							// hit a duplicate key, and the group reopens empty at the new
							// timestamp.
							mGroupNodeTable.Add(tmpKey, null);
							mGroupTimeTable.Add(tmpKey, pLoggingGruppe.TimeStamp);
						}
						if ((pLoggingGruppe.Status == NeVorgangStatus.UebertragenBeendet) || (pLoggingGruppe.Status == NeVorgangStatus.GeschehenFolder))
						{
							FolderSchliessen(pLoggingGruppe, tmpKey);
							return;
						}

				}
			}
			catch (Exception)
			{
			}

		}

		/// <summary>
		/// Writes a final status on the group node if it exists, then drops the key from both
		/// tables, so later entries for that process become standalone nodes until the group is
		/// opened again. The duration is close time minus start time in hh:mm:ss: opened 10:00:00
		/// and closed 11:30:15 gives 01:30:15, and this format leaves out the day part. A group
		/// that got no entries has a null node and only loses its keys.
		/// </summary>
		private void FolderSchliessen(NiLoggingGruppe pLoggingGruppe, string tmpKey)
		{
			// Last Child
			if ((mGroupNodeTable[tmpKey] != null) && (mGroupNodeTable[tmpKey].Nodes != null))
			{
				// Nodes vorhanden
				if (mGroupNodeTable[tmpKey].Nodes.Count == 1)
				{
					// Node nur 1 mal vorhanden
					mGroupNodeTable[tmpKey].Meldung = "Status: Beendet  -  Dauer: " + (pLoggingGruppe.TimeStamp - mGroupTimeTable[tmpKey]).ToString(@"hh\:mm\:ss") + "    (" + mGroupNodeTable[tmpKey].Nodes.Count + " Meldung)";
				}
				else
				{
					mGroupNodeTable[tmpKey].Meldung = "Status: Beendet  -  Dauer: " + (pLoggingGruppe.TimeStamp - mGroupTimeTable[tmpKey]).ToString(@"hh\:mm\:ss") + "    (" + mGroupNodeTable[tmpKey].Nodes.Count + " Meldungen )";
				}

			}

			// Folder schliessen
			mGroupNodeTable.Remove(tmpKey);
			mGroupTimeTable.Remove(tmpKey);
		}

		public void LogEintragHinzufuegen(NiLoggingEintrag pLoggingEintrag)
		{
			// Exceptions here are also caught and discarded, so an entry that fails is simply not
			// added.
			try
			{
				//Abfage ob es ein Exception Eintrag ist mit einem Vorgangsobjekt
				if ((pLoggingEintrag.ExceptionObjekt != null) && (pLoggingEintrag.ExceptionObjekt is NexException) &&
					  ((pLoggingEintrag.ExceptionObjekt as NexException).Vorgang != null))
				{
					// Only entries carrying an NexException with a process are grouped. Everything
					// else goes to the final else branch as a standalone node with an empty
					// process name.
					NiVorgang tmpVorgang = (pLoggingEintrag.ExceptionObjekt as NexException).Vorgang;
					// Same key format as LogGroupStatusMelden, so entries find the group opened
					// there.
					string tmpKey = tmpVorgang.Bezeichnung + "." + pLoggingEintrag.Automatisiert.ToString();

					//GroupTabelle noch nicht vorhanden also neuer Eintrag
					if (mGroupNodeTable.ContainsKey(tmpKey)==false)
					{
						// No open group for the key, so the entry shows the process name but
						// stands alone.
						EinzelEintragAnlegen(pLoggingEintrag, tmpVorgang.Bezeichnung);
						return;
					}

					//GroupTabelle enthält Eintrag und dieser ist noch nicht geschlossen, also neue Node anlegen
					if (mGroupNodeTable[tmpKey] == null)
					{
						// 1. Logging Gruppen Node
						NcLogNode node = new NcLogNode(
							mGroupTimeTable[tmpKey].ToString() + "    " + tmpVorgang.Bezeichnung + "    " + (pLoggingEintrag.Automatisiert ? "(Automatisierung)" : string.Empty),
							"Status: Gestartet    (1 Meldung)",
							tmpVorgang, pLoggingEintrag.TimeStamp);

						// 2. Logging Node
						NcLogNode subnode = new NcLogNode(
							pLoggingEintrag.TimeStamp.ToString() + "    " + tmpVorgang.Bezeichnung + "    " + (pLoggingEintrag.Automatisiert ? "(Automatisierung)" : string.Empty),
							pLoggingEintrag.Nachricht,
							tmpVorgang, pLoggingEintrag.TimeStamp);
						// The group caption uses the group's start time, while the child uses the
						// entry's own time. The group node takes the first entry's timestamp,
						// which the age check below reads. It is appended to the root only now, so
						// its position follows its first entry and not the moment the group was
						// opened.
						subnode.Level = pLoggingEintrag.Level;

						// Dem Group Node den Logging Node zuweisen
						node.Nodes.Add(subnode);
						// Der ersten Stelle die Gruppe zuweisen
						mRoot.Nodes.Add(node);
						// GroupTable updaten
						mGroupNodeTable[tmpKey] = node;
					}
					else
					{
						// Later entries for the open group are appended to its existing node.
						NcLogNode subnode = new NcLogNode(
							pLoggingEintrag.TimeStamp.ToString() + "    " + tmpVorgang.Bezeichnung + "    " + (pLoggingEintrag.Automatisiert ? "(Automatisierung)" : string.Empty),
							pLoggingEintrag.Nachricht,
							tmpVorgang, pLoggingEintrag.TimeStamp);
						subnode.Level = pLoggingEintrag.Level;

						// Der Group Node erhält den Logging Node als Nodes
						mGroupNodeTable[tmpKey].Nodes.Add(subnode);

						// The caption is rebuilt from the stored start time and the group node's
						// own process.
						mGroupNodeTable[tmpKey].VorgangInfo = mGroupTimeTable[tmpKey].ToString() +
																	"    " + mGroupNodeTable[tmpKey].Vorgang.Bezeichnung +
																	"    " + (pLoggingEintrag.Automatisiert ? "(Automatisierung)" : string.Empty);

						// The status line is refreshed with the new count; for example, a third
						// entry gives "(3 Meldungen)".
						if (mGroupNodeTable[tmpKey].Nodes.Count == 1)
						{
							// Node nur 1 mal vorhanden
							mGroupNodeTable[tmpKey].Meldung = "Status: Gestartet    (1 Meldung)";
						}
						else
						{
							mGroupNodeTable[tmpKey].Meldung = "Status: Gestartet    (" + mGroupNodeTable[tmpKey].Nodes.Count + " Meldungen)";
						}
					}
				}
				else
				{
					// Entries without a process object are always added as standalone nodes.
					EinzelEintragAnlegen(pLoggingEintrag, string.Empty);
				}

				// Gruppe Record älter 3 Tage wird gelöscht
				while ((mRoot.Nodes.Count > cMaxGruppenNodes) ||
					   ((mRoot.Nodes.Count > 0) && (mRoot.Nodes[0].TimeStamp < System.DateTime.Now.Subtract(mMaxNodeAlter))))
				{
					// Trimming runs after every added entry and removes only from the front. With
					// 5001 nodes exactly the first one goes, and the age test looks at the first
					// node alone, repeating while it is older than three days.
					mRoot.Nodes.RemoveAt(0);
				}
			}
			catch (Exception)
			{
			}
			
		}

		/// <summary>
		/// Creates a top-level node with no process object; the caption still includes
		/// pVorgangsBezeichnung, which may be empty.
		/// </summary>
		private void EinzelEintragAnlegen(NiLoggingEintrag pLoggingEintrag, string pVorgangsBezeichnung)
		{
			NcLogNode node = new NcLogNode(
				pLoggingEintrag.TimeStamp.ToString() + "    " + pVorgangsBezeichnung + "    " + (pLoggingEintrag.Automatisiert ? "(Automatisierung)" : string.Empty),
				pLoggingEintrag.Nachricht,
				null, pLoggingEintrag.TimeStamp);
			node.Level = pLoggingEintrag.Level;
			mRoot.Nodes.Add(node);
		}
        #endregion



        #region Implementierung von ITreeModel
        public event System.EventHandler<NcLogTreeModelEventArgs> NodesChanged;

        public event System.EventHandler<NcLogTreePathEventArgs> StructureChanged;

        public event System.EventHandler<NcLogTreeModelEventArgs> NodesInserted;

        public event System.EventHandler<NcLogTreeModelEventArgs> NodesRemoved;

        /// <summary>
        /// Root is the invisible parent, and Nodes exposes its children, the top-level list,
        /// directly.
        /// </summary>
        public NcLogNode Root
        {
            get { return mRoot; }
        }
        public Collection<NcLogNode> Nodes
        {
            get { return mRoot.Nodes; }
        }
        #endregion
        internal void OnNodesChanged(NcLogTreeModelEventArgs pArgs)
        {
            if (NodesChanged != null)
                NodesChanged(this, pArgs);
        }

        internal void OnStructureChanged(NcLogTreePathEventArgs pArgs)
        {
            if (StructureChanged != null)
                StructureChanged(this, pArgs);
        }

        /// <summary>
        /// Wraps one insertion as event data: the parent's path, plus the index and the node each
        /// as a one-element array, which meets the equal-length rule of NcLogTreeModelEventArgs.
        /// The path is built only when a handler is attached.
        /// </summary>
        internal void OnNodeInserted(NcLogNode pParent, int pIndex, NcLogNode pNode)
        {
            if (NodesInserted != null)
            {
                NcLogTreePath path = GetPath(pParent);
                int[] indices = { pIndex };
                NcLogTreeModelEventArgs args = new NcLogTreeModelEventArgs(path, indices, new object[] { pNode });

                NodesInserted(this, args);
            }
        }

        /// <summary>
        /// Same shape as OnNodeInserted, for a removal.
        /// </summary>
        internal void OnNodeRemoved(NcLogNode pParent, int pIndex, NcLogNode pNode)
        {
            if (NodesRemoved != null)
            {
                NcLogTreePath path = GetPath(pParent);
                int[] indices = { pIndex };
                NcLogTreeModelEventArgs args = new NcLogTreeModelEventArgs(path, indices, new object[] { pNode });

                NodesRemoved(this, args);
            }
        }
    }
}
