/*
 * Tree view that adds a designer-set tooltip, a permission check and its own drawing of node text.
 * On creation, OnCreateControl switches to owner-drawn text. Outside the designer it then applies
 * the tooltip, asks the permission service for the state of "form type->control name", shows,
 * hides or disables the control accordingly, and hooks F1 help. NcTreeView_DrawNode paints each
 * node's label and marks the selected node with a fixed background colour.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using GalmeVio.Common.Framework;
using GalmeVio.Framework.General;
using System.Drawing;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    /// <summary>
    /// TreeView.
    /// </summary>
    public class NcTreeView : TreeView, NiRechteVerwaltedControl, NiToolTipControl, NiControl, NiHelpControl
    {
        #region Variablen

        #region Konstanten
        /// <summary>
        /// Mirrors the integers returned by PruefeRecht: 10 shows the control, 30 disables it, 20
        /// hides it; any other value leaves Visible and Enabled unchanged.
        /// </summary>
        private enum NeRechteStatusEnum
        {
            aktiv = 10,
            inaktiv = 20,
            disabled = 30,
        }
        #endregion

        /// <summary>
        /// Title and text are copied into this ToolTip once, in OnCreateControl, so later changes
        /// to ToolTipTitle or ToolTipText are not applied.
        /// </summary>
        protected ToolTip mToolTip = new ToolTip();
        private string mRechteVerwaltung = String.Empty;
        private bool mRechteAktiviert = false;
        private string mToolTipTitle = "";
        private string mToolTipText = "";
        private TreeNode mLastSelectedNode;

        #endregion

        #region Objektmethoden
        [BrowsableAttribute(true)]
        [CategoryAttribute("GalmeVio")]
        [DefaultValue("")]
        [DescriptionAttribute("Legt den Titel für den ToolTip fest.")]
        public string ToolTipTitle
        {
            get { return mToolTipTitle; }
            set { mToolTipTitle = value; }
        }

        [BrowsableAttribute(true)]
        [DefaultValue("")]
        [DescriptionAttribute("Legt den Text für den ToolTip fest.")]
        [CategoryAttribute("GalmeVio")]
        public string ToolTipText
        {
            get { return mToolTipText; }
            set { mToolTipText = value; }
        }

        /// <summary>
        /// Used only when RechteAktiviert is true at creation; it is passed to PruefeRecht together
        /// with the form/control key.
        /// </summary>
        [BrowsableAttribute(true)]
        [CategoryAttribute("GalmeVio")]
        [DefaultValue("")]
        [DescriptionAttribute("Legt die Rechte für das Steuerelement fest.")]
        public string RechteVerwaltung
        {
            get { return mRechteVerwaltung; }
            set { mRechteVerwaltung = value; }
        }

        [DefaultValue(false)]
        [BrowsableAttribute(true)]
        [DescriptionAttribute("Legt fest, ob die Rechte aktiviert sind.")]
        [CategoryAttribute("GalmeVio")]
        public bool RechteAktiviert
        {
            get { return mRechteAktiviert; }
            set { mRechteAktiviert = value; }
        }

        [DescriptionAttribute("Legt die ID fest unter der die Hilfe gesucht wird.")]
        [CategoryAttribute("GalmeVio")]
        [BrowsableAttribute(true)]
        public string HelpID { get; set; }

        [BrowsableAttribute(true)]
        [CategoryAttribute("GalmeVio")]
        [DescriptionAttribute("Legt die IDs fest unter denen die Embedded-Hilfe gesucht wird.")]
        public string[] EmbeddedHelpIDs { get; set; }

        #endregion

        #region Konstruktor
        /// <summary>Initialisiert eine neue Instanz der STreeviewKlasse</summary>
        public NcTreeView()
        {
        }

        /// <summary>Initialisiert eine neue Instanz der STreeviewKlasse</summary>
        public NcTreeView(IContainer container)
        {
            // Adding to the container lets it dispose this control along with its other
            // components.
            container.Add(this);
        }
        #endregion

        #region Overrides
        protected override void OnCreateControl()
        {
            // Event
            base.OnCreateControl();

            // These lines run before the design-mode check, so the designer also uses the custom
            // drawing; with OwnerDrawText the system still draws lines, check boxes and images,
            // and only the text is left to DrawNode.
            this.DrawMode = TreeViewDrawMode.OwnerDrawText;
            this.DrawNode += new DrawTreeNodeEventHandler(NcTreeView_DrawNode);

            // Designererkennung
            if (DesignMode)
                // Wenn Designer, sind keine einstellungen erforderlich
                return;

            // Tooltipp zuweisen
            mToolTip.ToolTipTitle = mToolTipTitle;
            mToolTip.SetToolTip(this, mToolTipText);

            #region Rechteverwaltung
            // Needs a parent form, because the key uses FindForm's type; for example, control
            // "tvTree" on form type "App.MainForm" gives the key "App.MainForm->tvTree".
            if (mRechteAktiviert)
            {
                NcTreeView.NeRechteStatusEnum rechteVorhanden = new NcTreeView.NeRechteStatusEnum();
                string strCheckRecht;
                strCheckRecht = String.Format("{0}->{1}", FindForm().GetType().FullName.ToString(), Name.ToString());

                rechteVorhanden = (NcTreeView.NeRechteStatusEnum)NcEnvironment.Rechteverwaltung.PruefeRecht(mRechteVerwaltung, strCheckRecht);
                if (rechteVorhanden == NeRechteStatusEnum.aktiv)
                    Visible = true;
                if (rechteVorhanden == NeRechteStatusEnum.disabled)
                    Enabled = false;
                if (rechteVorhanden == NeRechteStatusEnum.inaktiv)
                    Visible = false;
            }
            #endregion

            // F1 Eventhandler hinzufügen
            this.HelpRequested += NcEnvironment.Hilfe.HilfeEventHandler;
        }
        #endregion

        #region Eventhandler

        /// <summary>
        /// Eventhandler der aufgerufen wird wenn ein Node gezeichnet wird.
        /// </summary>
        /// <param name="sender">Objekt, das das Ereignis aufgerufen hat.</param>
        /// <param name="e">Parameterobjekt.</param>
        private void NcTreeView_DrawNode(Object sender, DrawTreeNodeEventArgs e)
        {
            // Node font and colours fall back to the tree's when the node has none (null font,
            // Empty colour).
            Font fnt = (e.Node.NodeFont != null) ? e.Node.NodeFont : e.Node.TreeView.Font;
            Size sz = TextRenderer.MeasureText(e.Node.Text, fnt);

            // The rectangle is as wide as the measured text, starts 1 pixel right of the node
            // bounds and spans the full row height, so only the label is painted; for example,
            // bounds at X 40 with text 60 wide give X 41 to 101.
            Rectangle rec = new Rectangle(new Point(e.Bounds.X + 1, e.Bounds.Y), new Size(sz.Width, e.Bounds.Height));

            Color clrFore = e.Node.ForeColor;
            if (clrFore == Color.Empty)
                clrFore = e.Node.TreeView.ForeColor;
            // The selected node always gets black text and the fixed background, whether or not
            // the tree has focus.
            if (e.Node == e.Node.TreeView.SelectedNode)
            {
                clrFore = Color.Black;
                if ((e.State & TreeNodeStates.Focused) != 0)
                    clrFore = Color.Black;
            }

            Color clrBack = e.Node.BackColor;
            if (clrBack == Color.Empty)
                clrBack = e.Node.TreeView.BackColor;
            if (e.Node == e.Node.TreeView.SelectedNode)
            {
                clrBack = Color.FromArgb(181, 207, 112);
            }

            SolidBrush brsBack = new SolidBrush(clrBack);

            e.Graphics.FillRectangle(brsBack, rec);
            TextRenderer.DrawText(e.Graphics, e.Node.Text, fnt, rec, clrFore, TextFormatFlags.VerticalCenter);
        }


        #endregion
    }
}
