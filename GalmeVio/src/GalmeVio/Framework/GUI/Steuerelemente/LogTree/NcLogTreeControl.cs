/*
 * Draws a custom, scrollable tree of log entries read from an NiLogTreeModel. ReadChilds wraps the
 * model's children in NcLogTreeNode objects and skips leaves whose level is filtered out.
 * FullUpdate rebuilds the whole tree and restores expansion, selection and the current node by
 * their model objects. SmartFullUpdate flattens the expanded nodes into the row list that painting
 * and hit testing both index. Structural model events trigger a reload, marshalled onto the UI
 * thread. Content changes only trigger a repaint. While mAktualisierungGesperrt is set, repaints,
 * row rebuilds and SelectionChanged are all held back.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalmeVio.Framework.GUI.Steuerelemente.LogTree.NodeControls;

namespace GalmeVio.Framework.GUI.Steuerelemente.LogTree
{
    /// <summary>
    /// Baum mit Spalten für die Logmeldungen. Die Knoten (NcLogTreeNode) werden aus dem
    /// NiLogTreeModel gelesen; ausgefilterte Meldungsstufen (EintragSichtbar) werden nicht gezeigt.
    /// Jede Zeile zeichnen die NodeControls in ihre Spalten. Modellereignisse dürfen aus anderen
    /// Threads kommen.
    /// </summary>
    public class NcLogTreeControl : NcUserControl
    {
        private readonly Collection<NcLogTreeColumn> mColumns = new Collection<NcLogTreeColumn>();
        private readonly Collection<NcNodeControl> mNodeControls = new Collection<NcNodeControl>();
        /// <summary>
        /// SelectedNode is the first entry of this list. The list is emptied and refilled on every
        /// reload.
        /// </summary>
        private readonly List<NcLogTreeNode> mSelection = new List<NcLogTreeNode>();
        /// <summary>
        /// Holds the visible rows in display order. A node's position here equals its Row, and
        /// OnPaint and KnotenAn look rows up by that index.
        /// </summary>
        private readonly List<NcLogTreeNode> mZeilen = new List<NcLogTreeNode>();
        private readonly ToolTip mNodeToolTip = new ToolTip();
        private NiLogTreeModel mModel;
        private NcLogTreeNode mRoot;
        private NcLogTreeNode mCurrentNode;
        /// <summary>
        /// While this is true, SmartFullUpdate, UpdateView and OnSelectionChanged do nothing.
        /// </summary>
        private bool mAktualisierungGesperrt;
        /// <summary>
        /// Set when a structural change arrives before the handle exists, or while a marshalled
        /// FullUpdate is still pending. FullUpdate clears it.
        /// </summary>
        private bool mNeuLadenAngefordert;
        /// <summary>
        /// Remembers the last tooltip text, so SetToolTip is only called when the text changes.
        /// </summary>
        private string mAngezeigterToolTip;

        public event EventHandler SelectionChanged;
        public event EventHandler<NcLogTreeControlEventArgs> Expanding;
        public event EventHandler<NcLogTreeControlEventArgs> Expanded;
        public event EventHandler<NcLogTreeControlEventArgs> Collapsing;
        public event EventHandler<NcLogTreeControlEventArgs> Collapsed;

        public NcLogTreeControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            AutoScroll = true;
            BackColor = SystemColors.Window;
            RowHeight = 16;
            Indent = 19;
            LineColor = SystemColors.ControlDark;
            SelectionMode = NeTreeSelectionMode.Single;
            // This invisible root has a null tag. Its children are the top-level rows, and GetPath
            // stops when it reaches it.
            mRoot = new NcLogTreeNode(this, null);
        }

        #region Eigenschaften

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Collection<NcLogTreeColumn> Columns { get { return mColumns; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Collection<NcNodeControl> NodeControls { get { return mNodeControls; } }

        [DefaultValue(16)]
        public int RowHeight { get; set; }

        [DefaultValue(19)]
        public int Indent { get; set; }

        public Color LineColor { get; set; }

        public bool FullRowSelect { get; set; }

        /// <summary>
        /// Aufgeklappte Knoten bleiben aufgeklappt, wenn das Modell sich ändert.
        /// </summary>
        public bool KeepNodesExpanded { get; set; }

        public bool ShowNodeToolTips { get; set; }

        public bool UseColumns { get; set; }

        [DefaultValue(NeTreeSelectionMode.Single)]
        public NeTreeSelectionMode SelectionMode { get; set; }

        [Browsable(false)]
        public NiLogTreeModel Model
        {
            get { return mModel; }
            set
            {
                // Assigning the same model again neither resubscribes nor reloads.
                if (mModel == value)
                    return;

                // The old model is unsubscribed first so that its events no longer reach this
                // control.
                if (mModel != null)
                {
                    mModel.NodesChanged -= ModelNodesChangedEventHandler;
                    mModel.NodesInserted -= ModelStrukturEventHandler;
                    mModel.NodesRemoved -= ModelStrukturEventHandler;
                    mModel.StructureChanged -= ModelStrukturEventHandler;
                }
                mModel = value;
                if (mModel != null)
                {
                    mModel.NodesChanged += ModelNodesChangedEventHandler;
                    mModel.NodesInserted += ModelStrukturEventHandler;
                    mModel.NodesRemoved += ModelStrukturEventHandler;
                    mModel.StructureChanged += ModelStrukturEventHandler;
                }
                // Clearing these before FullUpdate means nothing from the previous model's
                // selection is restored by tag.
                mSelection.Clear();
                mCurrentNode = null;
                FullUpdate();
            }
        }

        [Browsable(false)]
        public NcLogTreeNode Root { get { return mRoot; } }

        [Browsable(false)]
        public ReadOnlyCollection<NcLogTreeNode> AllNodes { get { return mZeilen.AsReadOnly(); } }

        [Browsable(false)]
        public List<NcLogTreeNode> Selection { get { return mSelection; } }

        [Browsable(false)]
        public NcLogTreeNode CurrentNode
        {
            get { return mCurrentNode; }
            internal set { mCurrentNode = value; }
        }

        [Browsable(false)]
        public NcLogTreeNode SelectedNode
        {
            get { return mSelection.Count > 0 ? mSelection[0] : null; }
            set
            {
                // The old selection is always cleared first. A null value selects nothing, so
                // SelectionChanged is raised here directly.
                AuswahlAufheben();
                if (value != null)
                    value.IsSelected = true;
                else
                    OnSelectionChanged();
            }
        }

        #endregion

        #region Verwaltung der Knoten (auch von NcLogTreeNode genutzt)

        internal bool IsMyNode(NcLogTreeNode pNode)
        {
            return pNode != null && pNode.Tree == this;
        }

        /// <summary>
        /// Liest die sichtbaren Kindknoten eines Knotens aus dem Modell.
        /// </summary>
        internal void ReadChilds(NcLogTreeNode pParent)
        {
            // Children are discarded and the node is marked as read even when there is no model,
            // so it then simply has no children.
            pParent.Nodes.Clear();
            pParent.IsExpandedOnce = true;
            if (mModel == null)
                return;

            NcLogTreePath vPfad = GetPath(pParent);
            foreach (object vTag in mModel.GetChildren(vPfad))
            {
                NcLogNode vLogNode = vTag as NcLogNode;
                // Only filtered-out leaf messages are skipped. A group stays visible even if all
                // of its messages are hidden.
                if (vLogNode != null && vLogNode.IsLeaf && !mModel.EintragSichtbar(vLogNode.Level))
                    continue;

                NcLogTreeNode vKnoten = new NcLogTreeNode(this, vTag);
                vKnoten.Parent = pParent;
                // The child's path is the parent's path plus its own tag; for example, a parent at
                // [A] and a tag B give [A, B] for the IsLeaf query.
                List<object> vKindPfad = new List<object>(vPfad.FullPath);
                vKindPfad.Add(vTag);
                // Auf oberster Ebene antwortet der Knoten selbst; das Modell sucht ihn sonst unter allen Wurzeln.
                vKnoten.IsLeaf = vPfad.FullPath.Length == 0 && vLogNode != null ? vLogNode.IsLeaf : mModel.IsLeaf(new NcLogTreePath(vKindPfad.ToArray()));
                pParent.Nodes.Add(vKnoten);
            }
        }

        /// <summary>
        /// Collects tags from the node up to the root, and the stack reverses them, so a node C
        /// under B under A yields [A, B, C]. The root or null yields the empty path.
        /// </summary>
        public NcLogTreePath GetPath(NcLogTreeNode pNode)
        {
            Stack<object> vTags = new Stack<object>();
            while (pNode != null && pNode != mRoot)
            {
                vTags.Push(pNode.Tag);
                pNode = pNode.Parent;
            }
            return vTags.Count == 0 ? NcLogTreePath.Empty : new NcLogTreePath(vTags.ToArray());
        }

        /// <summary>
        /// Liest alle Knoten neu aus dem Modell; Aufklappzustand (KeepNodesExpanded) und Auswahl bleiben erhalten.
        /// </summary>
        public void FullUpdate()
        {
            // The flag is cleared first, so a structural change that arrives during this reload
            // posts a new one instead of being lost.
            mNeuLadenAngefordert = false;
            // Expansion and selection are remembered by tag, meaning the model object, because
            // every NcLogTreeNode wrapper is rebuilt below.
            HashSet<object> vAufgeklappt = new HashSet<object>();
            if (KeepNodesExpanded)
                AufgeklappteSammeln(mRoot, vAufgeklappt);
            HashSet<object> vAusgewaehlt = new HashSet<object>();
            foreach (NcLogTreeNode vKnoten in mSelection)
                vAusgewaehlt.Add(vKnoten.Tag);
            object vAktuell = mCurrentNode == null ? null : mCurrentNode.Tag;

            // Selecting nodes during the rebuild raises no SelectionChanged and causes no repaint.
            // The finally block unlocks even if the model throws, and SmartFullUpdate then runs
            // once.
            mAktualisierungGesperrt = true;
            try
            {
                mSelection.Clear();
                mCurrentNode = null;
                mRoot = new NcLogTreeNode(this, null);
                ReadChilds(mRoot);
                Aufklappen(mRoot, vAufgeklappt, vAusgewaehlt, vAktuell);
            }
            finally
            {
                mAktualisierungGesperrt = false;
            }
            SmartFullUpdate();
        }

        /// <summary>
        /// Only descends into expanded nodes, so an expanded child under a collapsed parent is not
        /// remembered.
        /// </summary>
        private void AufgeklappteSammeln(NcLogTreeNode pKnoten, HashSet<object> pTags)
        {
            foreach (NcLogTreeNode vKind in pKnoten.Nodes)
            {
                if (vKind.IsExpanded)
                {
                    pTags.Add(vKind.Tag);
                    AufgeklappteSammeln(vKind, pTags);
                }
            }
        }

        /// <summary>
        /// Restores selection, the current node and expansion level by level. It recurses only into
        /// children it has just expanded, so a selected node under a collapsed parent is not
        /// reselected.
        /// </summary>
        private void Aufklappen(NcLogTreeNode pKnoten, HashSet<object> pAufgeklappt, HashSet<object> pAusgewaehlt, object pAktuell)
        {
            foreach (NcLogTreeNode vKind in pKnoten.Nodes)
            {
                if (pAusgewaehlt.Contains(vKind.Tag))
                    vKind.IsSelected = true;
                // Tags are compared by reference here, while the sets above use the objects'
                // default equality.
                if (vKind.Tag == pAktuell)
                    mCurrentNode = vKind;
                if (pAufgeklappt.Contains(vKind.Tag))
                {
                    vKind.IsExpanded = true;
                    Aufklappen(vKind, pAufgeklappt, pAusgewaehlt, pAktuell);
                }
            }
        }

        /// <summary>
        /// Berechnet die sichtbaren Zeilen neu (ohne das Modell zu lesen) und zeichnet neu.
        /// </summary>
        internal void SmartFullUpdate()
        {
            // While the tree is locked this is skipped, and FullUpdate calls it again after
            // unlocking.
            if (mAktualisierungGesperrt)
                return;

            mZeilen.Clear();
            ZeilenSammeln(mRoot);
            for (int i = 0; i < mZeilen.Count; i++)
                mZeilen[i].Row = i;

            // Sets the scroll extent to the sum of the column widths (0 without columns) by the
            // header plus all rows; for example, columns of 100, 150 and 80 with 20 rows of 16 px
            // give 330 by 20 + 320 = 340.
            AutoScrollMinSize = new Size(GesamtBreite(), KopfHoehe + mZeilen.Count * RowHeight);
            Invalidate();
        }

        /// <summary>
        /// Visits nodes depth first, each parent before its children. Children of collapsed nodes
        /// do not become rows.
        /// </summary>
        private void ZeilenSammeln(NcLogTreeNode pKnoten)
        {
            foreach (NcLogTreeNode vKind in pKnoten.Nodes)
            {
                mZeilen.Add(vKind);
                if (vKind.IsExpanded)
                    ZeilenSammeln(vKind);
            }
        }

        public void UpdateView()
        {
            if (!mAktualisierungGesperrt)
                Invalidate();
        }

        private void AuswahlAufheben()
        {
            // Iterates over a copy, so changes to mSelection during deselection do not break the
            // loop.
            foreach (NcLogTreeNode vKnoten in mSelection.ToArray())
                vKnoten.IsSelected = false;
        }

        #endregion

        #region Ereignisse

        protected internal virtual void OnSelectionChanged()
        {
            // Suppressed during rebuilds and during the deselect step of a mouse click.
            if (!mAktualisierungGesperrt && SelectionChanged != null)
                SelectionChanged(this, EventArgs.Empty);
        }

        internal void OnExpanding(NcLogTreeNode pNode)
        {
            if (Expanding != null) Expanding(this, new NcLogTreeControlEventArgs(pNode));
        }

        internal void OnExpanded(NcLogTreeNode pNode)
        {
            if (Expanded != null) Expanded(this, new NcLogTreeControlEventArgs(pNode));
        }

        internal void OnCollapsing(NcLogTreeNode pNode)
        {
            if (Collapsing != null) Collapsing(this, new NcLogTreeControlEventArgs(pNode));
        }

        internal void OnCollapsed(NcLogTreeNode pNode)
        {
            if (Collapsed != null) Collapsed(this, new NcLogTreeControlEventArgs(pNode));
        }

        /// <summary>
        /// Without a handle, the reload is only flagged and OnHandleCreated performs it later. From
        /// another thread, at most one FullUpdate is posted until it runs, so a burst of changes
        /// causes one reload. On the UI thread the reload happens immediately.
        /// </summary>
        private void ModelStrukturEventHandler(object sender, EventArgs e)
        {
            // Mehrere Änderungen hintereinander lösen nur ein Neuladen aus.
            if (!IsHandleCreated)
            {
                mNeuLadenAngefordert = true;
                return;
            }
            if (InvokeRequired)
            {
                if (!mNeuLadenAngefordert)
                {
                    mNeuLadenAngefordert = true;
                    BeginInvoke(new Action(FullUpdate));
                }
                return;
            }
            FullUpdate();
        }

        /// <summary>
        /// A content change leaves the set of rows unchanged, so a repaint is enough. Before the
        /// handle exists there is nothing to repaint.
        /// </summary>
        private void ModelNodesChangedEventHandler(object sender, NcLogTreeModelEventArgs e)
        {
            if (!IsHandleCreated)
                return;
            if (InvokeRequired)
                BeginInvoke(new Action(Invalidate));
            else
                Invalidate();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Catches up on structural changes that arrived before the control had a window.
            if (mNeuLadenAngefordert)
                FullUpdate();
        }

        #endregion

        #region Zeichnen

        private int KopfHoehe
        {
            // The header is only shown with columns; with RowHeight 16 it is 20 px high.
            get { return UseColumns && mColumns.Count > 0 ? RowHeight + 4 : 0; }
        }

        private int GesamtBreite()
        {
            if (!UseColumns || mColumns.Count == 0)
                return 0;

            int vBreite = 0;
            foreach (NcLogTreeColumn vSpalte in mColumns)
                vBreite += vSpalte.Width;
            return vBreite;
        }

        /// <summary>
        /// Linker Rand und Breite einer Spalte; ohne Spalten ist die ganze Breite eine Spalte.
        /// </summary>
        private Rectangle SpaltenBereich(int pSpalte, int pY)
        {
            if (!UseColumns || mColumns.Count == 0)
                return new Rectangle(0, pY, Math.Max(ClientSize.Width, 1), RowHeight);

            int vX = 0;
            for (int i = 0; i < pSpalte && i < mColumns.Count; i++)
                vX += mColumns[i].Width;
            int vBreite = pSpalte < mColumns.Count ? mColumns[pSpalte].Width : 0;
            return new Rectangle(vX, pY, vBreite, RowHeight);
        }

        private Rectangle AufklappBereich(NcLogTreeNode pKnoten, int pY)
        {
            Rectangle vSpalte = SpaltenBereich(0, pY);
            // Shifted by (Level - 1) * Indent within column 0; with Indent 19, a Level 3 node's
            // box cell starts 38 px in.
            return new Rectangle(vSpalte.X + (pKnoten.Level - 1) * Indent, pY, Indent, RowHeight);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int vScrollX = AutoScrollPosition.X;
            int vScrollY = AutoScrollPosition.Y;

            // Horizontal scrolling uses the transform, while vertical scrolling is added into each
            // row's y, so the header stays at the top.
            g.TranslateTransform(vScrollX, 0);
            // AutoScrollPosition.Y is zero or negative; scrolled by -40 with rows of 16, drawing
            // starts at row 2. The loop stops at the first row below the client area.
            int vErste = Math.Max(0, -vScrollY / Math.Max(RowHeight, 1));
            for (int i = vErste; i < mZeilen.Count; i++)
            {
                int vY = KopfHoehe + i * RowHeight + vScrollY;
                if (vY > ClientSize.Height)
                    break;
                ZeileZeichnen(g, mZeilen[i], vY);
            }

            // The header is drawn after the rows, so rows scrolled under it are covered.
            if (KopfHoehe > 0)
            {
                int vX = 0;
                foreach (NcLogTreeColumn vSpalte in mColumns)
                {
                    Rectangle vKopf = new Rectangle(vX, 0, vSpalte.Width, KopfHoehe);
                    g.FillRectangle(SystemBrushes.Control, vKopf);
                    g.DrawRectangle(SystemPens.ControlDark, vKopf.X, vKopf.Y, vKopf.Width - 1, vKopf.Height - 1);
                    TextRenderer.DrawText(g, vSpalte.Header, Font, Rectangle.Inflate(vKopf, -3, 0), SystemColors.ControlText,
                        TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
                    vX += vSpalte.Width;
                }
            }
            g.ResetTransform();
        }

        private void ZeileZeichnen(Graphics g, NcLogTreeNode pKnoten, int pY)
        {
            Color vTextFarbe = ForeColor;
            if (pKnoten.IsSelected)
            {
                // AutoScrollPosition.X is zero or negative, so subtracting it lets a full-row
                // highlight reach the right edge of the visible area even when scrolled.
                int vBreite = Math.Max(GesamtBreite(), ClientSize.Width - AutoScrollPosition.X);
                Rectangle vAuswahl = FullRowSelect ? new Rectangle(0, pY, vBreite, RowHeight)
                    : SpaltenBereich(0, pY);
                // The color depends on focus, which is why gaining or losing focus invalidates the
                // control.
                g.FillRectangle(Focused ? SystemBrushes.Highlight : SystemBrushes.ControlDark, vAuswahl);
                vTextFarbe = SystemColors.HighlightText;
            }

            Rectangle vAufklapp = AufklappBereich(pKnoten, pY);
            if (pKnoten.CanExpand)
            {
                // A 9 px box centred in the indent cell (DrawRectangle with size 8 covers 9
                // pixels). A horizontal line makes a minus sign, and the vertical line added for
                // collapsed nodes turns it into a plus.
                Rectangle vKasten = new Rectangle(vAufklapp.X + (vAufklapp.Width - 9) / 2, pY + (RowHeight - 9) / 2, 8, 8);
                using (Pen vStift = new Pen(LineColor))
                {
                    g.FillRectangle(SystemBrushes.Window, vKasten);
                    g.DrawRectangle(vStift, vKasten);
                    g.DrawLine(vStift, vKasten.Left + 2, vKasten.Top + 4, vKasten.Right - 2, vKasten.Top + 4);
                    if (!pKnoten.IsExpanded)
                        g.DrawLine(vStift, vKasten.Left + 4, vKasten.Top + 2, vKasten.Left + 4, vKasten.Bottom - 2);
                }
            }

            foreach (KeyValuePair<NcNodeControl, Rectangle> vPaar in ControlBereiche(g, pKnoten, pY))
            {
                // Each control is clipped to its own rectangle so long text cannot spill into the
                // next one. The previous clip is restored afterwards.
                Region vAlterClip = g.Clip;
                g.SetClip(vPaar.Value, System.Drawing.Drawing2D.CombineMode.Intersect);
                vPaar.Key.Zeichnen(pKnoten, g, vPaar.Value, Font, vTextFarbe);
                g.Clip = vAlterClip;
            }
        }

        /// <summary>
        /// Die Bereiche der NodeControls einer Zeile: je Spalte von links nach rechts, in Spalte 0
        /// nach Einzug und Aufklappkasten.
        /// </summary>
        private List<KeyValuePair<NcNodeControl, Rectangle>> ControlBereiche(Graphics g, NcLogTreeNode pKnoten, int pY)
        {
            List<KeyValuePair<NcNodeControl, Rectangle>> vBereiche = new List<KeyValuePair<NcNodeControl, Rectangle>>();
            int vSpaltenAnzahl = UseColumns && mColumns.Count > 0 ? mColumns.Count : 1;
            for (int vSpalte = 0; vSpalte < vSpaltenAnzahl; vSpalte++)
            {
                Rectangle vBereich = SpaltenBereich(vSpalte, pY);
                int vX = vSpalte == 0 ? AufklappBereich(pKnoten, pY).Right : vBereich.X + 2;
                foreach (NcNodeControl vControl in mNodeControls)
                {
                    // Without columns, every control is placed in the single column 0, whatever
                    // its Column value.
                    int vControlSpalte = UseColumns && mColumns.Count > 0 ? vControl.Column : 0;
                    if (vControlSpalte != vSpalte)
                        continue;
                    int vBreite = vControl.BreiteMessen(pKnoten, g, Font);
                    if (vBreite < 0)
                        vBreite = Math.Max(0, vBereich.Right - vX);
                    vBereiche.Add(new KeyValuePair<NcNodeControl, Rectangle>(vControl, new Rectangle(vX, pY, vBreite, RowHeight)));
                    vX += vBreite;
                }
            }
            return vBereiche;
        }

        #endregion

        #region Maus

        private NcLogTreeNode KnotenAn(Point pPunkt, out int pY)
        {
            // Integer division rounds toward zero, so a point in a 20 px header at y 10 still
            // gives row 0. The explicit header check below prevents that hit. pY returns the top
            // of the computed row in client coordinates.
            int vZeile = (pPunkt.Y - KopfHoehe - AutoScrollPosition.Y) / Math.Max(RowHeight, 1);
            pY = KopfHoehe + vZeile * RowHeight + AutoScrollPosition.Y;
            if (pPunkt.Y < KopfHoehe || vZeile < 0 || vZeile >= mZeilen.Count)
                return null;
            return mZeilen[vZeile];
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            int vY;
            NcLogTreeNode vKnoten = KnotenAn(e.Location, out vY);
            if (vKnoten == null)
                return;

            // Only x is shifted into content coordinates, because vY from KnotenAn already
            // includes the vertical scroll.
            Point vPunkt = new Point(e.X - AutoScrollPosition.X, e.Y);
            // A click on the expand box only toggles expansion and leaves the selection unchanged.
            if (vKnoten.CanExpand && AufklappBereich(vKnoten, vY).Contains(vPunkt))
            {
                vKnoten.IsExpanded = !vKnoten.IsExpanded;
                return;
            }

            // Ctrl toggles a node's selection only outside Single mode. In Multi mode any node can
            // be added; in any other mode only siblings of the first selected node, or any node
            // when nothing is selected yet.
            bool vMehrfach = (ModifierKeys & Keys.Control) == Keys.Control && SelectionMode != NeTreeSelectionMode.Single
                && (SelectionMode == NeTreeSelectionMode.Multi || mSelection.Count == 0 || mSelection[0].Parent == vKnoten.Parent);
            if (vMehrfach)
            {
                vKnoten.IsSelected = !vKnoten.IsSelected;
            }
            else
            {
                // Locked while clearing, so removing the old selection raises no SelectionChanged
                // of its own.
                mAktualisierungGesperrt = true;
                AuswahlAufheben();
                mAktualisierungGesperrt = false;
                vKnoten.IsSelected = true;
            }
            mCurrentNode = vKnoten;
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            int vY;
            NcLogTreeNode vKnoten = KnotenAn(e.Location, out vY);
            // A double click on the expand box is ignored here because the first click of it has
            // already toggled the node.
            if (vKnoten != null && vKnoten.CanExpand && !AufklappBereich(vKnoten, vY).Contains(new Point(e.X - AutoScrollPosition.X, e.Y)))
                vKnoten.IsExpanded = !vKnoten.IsExpanded;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!ShowNodeToolTips)
                return;

            string vToolTip = null;
            int vY;
            NcLogTreeNode vKnoten = KnotenAn(e.Location, out vY);
            if (vKnoten != null)
            {
                Point vPunkt = new Point(e.X - AutoScrollPosition.X, e.Y);
                // Uses the same layout as painting. If rectangles overlap, the last matching text
                // control decides the tooltip.
                using (Graphics g = CreateGraphics())
                {
                    foreach (KeyValuePair<NcNodeControl, Rectangle> vPaar in ControlBereiche(g, vKnoten, vY))
                    {
                        NcNodeTextBox vTextBox = vPaar.Key as NcNodeTextBox;
                        if (vTextBox != null && vTextBox.ToolTipProvider != null && vPaar.Value.Contains(vPunkt))
                            vToolTip = vTextBox.ToolTipProvider.GetToolTip(vKnoten);
                    }
                }
            }

            // Setting the tooltip only on change avoids re-showing it on every mouse move. An
            // empty text is passed as null.
            if (vToolTip != mAngezeigterToolTip)
            {
                mAngezeigterToolTip = vToolTip;
                mNodeToolTip.SetToolTip(this, string.IsNullOrEmpty(vToolTip) ? null : vToolTip);
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Unsubscribing keeps the model from calling into a disposed control and from
                // keeping it reachable.
                if (mModel != null)
                {
                    mModel.NodesChanged -= ModelNodesChangedEventHandler;
                    mModel.NodesInserted -= ModelStrukturEventHandler;
                    mModel.NodesRemoved -= ModelStrukturEventHandler;
                    mModel.StructureChanged -= ModelStrukturEventHandler;
                    mModel = null;
                }
                mNodeToolTip.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
