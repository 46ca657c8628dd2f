using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
    /// <summary>
    /// ComboBox, deren Einträge Häkchen haben. Die Liste öffnet als Popup mit einer CheckBox je
    /// Eintrag. Angezeigt wird die Liste der angehakten Einträge, durch Komma getrennt: dafür
    /// steht ein verborgener Eintrag an Index 0, daher gehören die Einträge der Items zu
    /// CheckBoxItems[1] bis CheckBoxItems[Items.Count - 1].
    /// </summary>
    public class NcCheckBoxComboBox : NcComboBox
    {
        private readonly CheckBoxComboBoxItemList mCheckBoxItems = new CheckBoxComboBoxItemList();
        private readonly CheckBoxComboBoxListControlContainer mContainer = new CheckBoxComboBoxListControlContainer();
        private readonly Panel pnlListe = new Panel();
        private readonly Popup mPopup;
        private CheckBoxProperties mCheckBoxProperties = new CheckBoxProperties();
        private bool mVerborgenerEintragVorhanden;
        private bool mTextWirdGesetzt;

        public NcCheckBoxComboBox() : base()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            DisplayMemberSingleItem = string.Empty;
            pnlListe.Dock = DockStyle.Fill;
            pnlListe.AutoScroll = true;
            mContainer.Controls.Add(pnlListe);
            mPopup = new Popup(mContainer);
        }

        /// <summary>
        /// Eigenschaften, die alle CheckBoxen der Liste erhalten.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("GalmeVio")]
        public CheckBoxProperties CheckBoxProperties
        {
            get { return mCheckBoxProperties; }
            set
            {
                mCheckBoxProperties = value ?? new CheckBoxProperties();
                foreach (CheckBoxComboBoxItem vItem in mCheckBoxItems)
                    vItem.ApplyProperties(mCheckBoxProperties);
            }
        }

        /// <summary>
        /// Eigenschaft der Einträge, die in der Liste gezeigt wird (leer: ToString).
        /// </summary>
        [Category("GalmeVio")]
        public string DisplayMemberSingleItem { get; set; }

        /// <summary>
        /// Die CheckBoxen der Einträge; Index 0 ist der verborgene Anzeigeeintrag.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CheckBoxComboBoxItemList CheckBoxItems
        {
            get
            {
                Synchronisieren();
                return mCheckBoxItems;
            }
        }

        /// <summary>
        /// Gleicht die CheckBoxen mit den Items ab; angehakte Einträge bleiben angehakt.
        /// </summary>
        private void Synchronisieren()
        {
            if (!mVerborgenerEintragVorhanden)
            {
                mVerborgenerEintragVorhanden = true;
                Items.Insert(0, string.Empty);
                SelectedIndex = 0;
            }

            if (mCheckBoxItems.Count == Items.Count
                && Enumerable.Range(1, Items.Count - 1).All(i => mCheckBoxItems[i].ComboBoxItem == Items[i]))
                return;

            List<object> vAngehakt = mCheckBoxItems.Where(c => c.Checked).Select(c => c.ComboBoxItem).ToList();
            pnlListe.Controls.Clear();
            mCheckBoxItems.Clear();
            for (int i = 0; i < Items.Count; i++)
            {
                CheckBoxComboBoxItem vItem = new CheckBoxComboBoxItem(this, Items[i]);
                vItem.ApplyProperties(mCheckBoxProperties);
                vItem.Visible = i > 0;
                vItem.Checked = i > 0 && vAngehakt.Contains(Items[i]);
                mCheckBoxItems.Add(vItem);
            }
            // Dock Top stapelt von unten nach oben: in umgekehrter Reihenfolge einfügen.
            for (int i = mCheckBoxItems.Count - 1; i > 0; i--)
                pnlListe.Controls.Add(mCheckBoxItems[i]);
            AnzeigeTextSetzen();
        }

        internal string EintragText(object pItem)
        {
            if (pItem == null)
                return string.Empty;
            if (!string.IsNullOrEmpty(DisplayMemberSingleItem))
            {
                var vEigenschaft = pItem.GetType().GetProperty(DisplayMemberSingleItem);
                if (vEigenschaft != null)
                    return Convert.ToString(vEigenschaft.GetValue(pItem, null));
            }
            return pItem.ToString();
        }

        /// <summary>
        /// Die angehakten Einträge, durch Komma getrennt.
        /// </summary>
        private string AngehakteAlsText()
        {
            return string.Join(", ", mCheckBoxItems.Skip(1).Where(c => c.Checked).Select(c => c.Text).ToArray());
        }

        private void AnzeigeTextSetzen()
        {
            if (!mVerborgenerEintragVorhanden || mTextWirdGesetzt)
                return;

            mTextWirdGesetzt = true;
            try
            {
                Items[0] = AngehakteAlsText();
                if (SelectedIndex != 0)
                    SelectedIndex = 0;
            }
            finally
            {
                mTextWirdGesetzt = false;
            }
        }

        internal void OnCheckBoxCheckedChanged(CheckBoxComboBoxItem pItem)
        {
            AnzeigeTextSetzen();
            if (CheckBoxCheckedChanged != null)
                CheckBoxCheckedChanged(pItem, EventArgs.Empty);
        }

        /// <summary>
        /// Wird ausgelöst, wenn ein Eintrag an- oder abgehakt wurde (sender ist der Eintrag).
        /// </summary>
        public event EventHandler CheckBoxCheckedChanged;

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            // Statt der eigenen Liste der ComboBox das Popup mit den CheckBoxen zeigen.
            BeginInvoke(new Action(PopupAnzeigen));
        }

        private void PopupAnzeigen()
        {
            DroppedDown = false;
            Synchronisieren();
            int vHoehe = 0;
            foreach (CheckBoxComboBoxItem vItem in mCheckBoxItems.Skip(1))
                vHoehe += vItem.Height;
            mContainer.Size = new Size(Math.Max(Width, DropDownWidth), Math.Min(vHoehe + 4, Math.Max(DropDownHeight, 50)));
            mPopup.Show(this, 0, Height);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                mPopup.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Eigenschaften der CheckBoxen einer NcCheckBoxComboBox.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class CheckBoxProperties
    {
        public CheckBoxProperties()
        {
            ForeColor = SystemColors.ControlText;
        }

        public Color ForeColor { get; set; }
    }

    /// <summary>
    /// Ein Eintrag der NcCheckBoxComboBox als CheckBox in der Popup-Liste.
    /// </summary>
    [ToolboxItem(false)]
    public class CheckBoxComboBoxItem : CheckBox
    {
        private readonly NcCheckBoxComboBox mComboBox;

        public CheckBoxComboBoxItem(NcCheckBoxComboBox pComboBox, object pComboBoxItem)
        {
            mComboBox = pComboBox;
            ComboBoxItem = pComboBoxItem;
            Text = pComboBox.EintragText(pComboBoxItem);
            Dock = DockStyle.Top;
            Padding = new Padding(3, 0, 0, 0);
        }

        /// <summary>
        /// Der zugehörige Eintrag der Items.
        /// </summary>
        public object ComboBoxItem { get; private set; }

        internal void ApplyProperties(CheckBoxProperties pProperties)
        {
            ForeColor = pProperties.ForeColor;
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            mComboBox.OnCheckBoxCheckedChanged(this);
        }

        public override string ToString()
        {
            return Text;
        }
    }

    /// <summary>
    /// Die Einträge einer NcCheckBoxComboBox.
    /// </summary>
    public class CheckBoxComboBoxItemList : List<CheckBoxComboBoxItem>
    {
    }

    /// <summary>
    /// Aufklappendes Fenster ohne Rahmen, das ein Steuerelement (die Liste der NcCheckBoxComboBox)
    /// zeigt und sich schließt, sobald es den Fokus verliert.
    /// </summary>
    [ToolboxItem(false)]
    public class Popup : Form
    {
        private readonly Control mContent;

        public Popup(Control pContent)
        {
            mContent = pContent;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Padding = Padding.Empty;
            Controls.Add(pContent);
            pContent.SizeChanged += (s, e) => ClientSize = pContent.Size;
        }

        /// <summary>
        /// Zeigt das Fenster unter dem Steuerelement an (x, y relativ zu ihm).
        /// </summary>
        public void Show(Control pControl, int x, int y)
        {
            ClientSize = mContent.Size;
            Location = pControl.PointToScreen(new Point(x, y));
            Show(pControl.FindForm());
            Activate();
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            Hide();
        }

        /// <summary>
        /// Das Popup ist nicht in der Größe veränderbar: keine Nachricht wird hier behandelt.
        /// </summary>
        public bool ProcessResizing(ref Message m)
        {
            return false;
        }
    }
}
