/*
 * Builds a modal message dialog in code: an icon, a read-only description box, a scrollable
 * read-only details box with a button that copies both texts to the clipboard, and a row of
 * buttons chosen by eMessageButtons. Each constructor creates the controls through
 * InitializeComponent, fills in the texts, picks the image and buttons, then applies the
 * control-box setting. Changing the description's text or font re-measures it and grows the form
 * to fit. ShowDialog applies an optional details font, runs the form modally and returns the
 * result that the clicked button stored in mResult before closing the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using PELLATOR.PaketNeutral.Properties;

namespace PaketNeutral.GUI
{
    public class DetailMessageBox
    {
        #region enums
        public enum eMessagePicture
        {
            Warning,
            Info,
            Question,
            Error,
        }

        public enum eMessageButtons
        {
            OK,
            YesNo,
            OkCancel,
            YesNoCancel,
        }

        #endregion enums

        #region consts
        /// <summary>
        /// TextboxWidth is the wrap width used to measure the description, and TextboxHeight is the
        /// description height the layout assumes. ResizeTextBox grows the form only when the
        /// measured text is taller than TextboxHeight, and the details panel starts at this y
        /// offset.
        /// </summary>
        private const int TextboxWidth = 400;
        private const int TextboxHeight = 90;
        #endregion consts

        private RichTextBox rtbInfoText;
        private Button btnOK;
        private Button btnCancel;
        private Button btnYes;
        private Button btnNo;
        private Button btnCopyText;
        private TextBox txtDescriptionText;
        private PictureBox pbPicture;
        private Form FrmDetailedMessageBox;
        private Panel pnlMessages;
        private Panel pnlButtons;
        /// <summary>
        /// Only the four button handlers set this. If the form closes without one of them,
        /// ShowDialog returns the enum's default value, DialogResult.None.
        /// </summary>
        DialogResult mResult;

        /// <summary>
        /// This stays false unless set through PrpAllowMinimizeAndMaximize, so dialogs are shown
        /// without a control box by default.
        /// </summary>
        bool AllowMinimizeAndMaximize;
        Font FontFor_rtbInfoText;

        #region properties
        /// <summary>
        /// Enables or disables the minimize and maximize button of the dialog form.
        /// </summary>
        public bool PrpAllowMinimizeAndMaximize
        {
            get { return AllowMinimizeAndMaximize; }
            set
            {
                AllowMinimizeAndMaximize = value;
                // The change is applied at once, so setting the property after construction still
                // updates the form's control box.
                SetControlbox();
            }
        }
        #endregion properties

        #region methods
        /// <summary>
        /// Sets the Font for the RichtextBox Control
        /// </summary>
        /// <param name="f"></param>
        public void SetFontFor_rtbInfoText(Font f)
        {
            // The font is only stored here and applied to the details box by ShowDialog, so it has
            // no effect unless set before ShowDialog.
            FontFor_rtbInfoText = f;
        }

        /// <summary>
        /// Creates every control at fixed pixel positions. The form is a FrmHidedCloseButton, so
        /// its title bar close button is disabled. All four dialog buttons start hidden until
        /// SelectPictureAndButtons makes some of them visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.FrmDetailedMessageBox = new FrmHidedCloseButton();
            this.rtbInfoText = new RichTextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.btnYes = new Button();
            this.btnNo = new Button();
            this.btnCopyText = new Button();
            this.txtDescriptionText = new TextBox();
            this.pbPicture = new PictureBox();
            this.pnlMessages = new Panel();
            this.pnlButtons = new Panel();
            ((System.ComponentModel.ISupportInitialize)this.pbPicture).BeginInit();

            // 
            // pbPicture
            // 
            pbPicture.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            pbPicture.Image = Resources.ImgAMsgExclamation;
            pbPicture.Location = new Point(15, 8);
            pbPicture.Name = "pbPicture";
            pbPicture.Size = new Size(78, 81);
            pbPicture.TabIndex = 7;
            pbPicture.TabStop = false;

            // 
            // pnlMessages
            // 
            pnlMessages.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnlMessages.Controls.Add(this.rtbInfoText);
            pnlMessages.Controls.Add(this.btnCopyText);
            pnlMessages.Location = new Point(0, TextboxHeight);
            pnlMessages.Name = "pnlMessages";
            pnlMessages.Size = new Size(505, 385);
            pnlMessages.TabIndex = 1;
            // 
            // pnlButtons
            // 
            pnlButtons.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            pnlButtons.Dock = DockStyle.Bottom;
            pnlButtons.Controls.Add(this.btnOK);
            pnlButtons.Controls.Add(this.btnCancel);
            pnlButtons.Controls.Add(this.btnYes);
            pnlButtons.Controls.Add(this.btnNo);
            pnlButtons.Location = new Point(0, (505 - 39));
            pnlButtons.Name = "pnlButtons";
            pnlButtons.Size = new Size(419, 40);
            pnlButtons.TabIndex = 0;

            
            // 
            // rtbInfoText
            // 
            rtbInfoText.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            rtbInfoText.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            rtbInfoText.ScrollBars = RichTextBoxScrollBars.Both;
            rtbInfoText.WordWrap = false;
            rtbInfoText.Location = new Point(10, 0);
            rtbInfoText.Name = "rtbInfoText";
            rtbInfoText.ReadOnly = true;
            rtbInfoText.Size = new Size(495, 335);
            rtbInfoText.TabIndex = 0;
            rtbInfoText.Text = "";
            // 
            // btnOK
            // 
            btnOK.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            btnOK.Location = new Point(0, 0);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(114, 28);
            btnOK.TabIndex = 1;
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new EventHandler(this.btnOK_Click);
            btnOK.Visible = false;
            // 
            // btnCancel
            // 
            btnCancel.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            btnCancel.Location = new Point(0, 0);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(114, 28);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "Abbruch";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new EventHandler(this.btnCancel_Click);
            btnCancel.Visible = false;
            // 
            // btnYes
            // 
            btnYes.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            btnYes.Location = new Point(0, 0);
            btnYes.Name = "btnYes";
            btnYes.Size = new Size(114, 28);
            btnYes.TabIndex = 3;
            btnYes.Text = "Ja";
            btnYes.UseVisualStyleBackColor = true;
            btnYes.Click += new EventHandler(this.btnYes_Click);
            btnYes.Visible = false;
            // 
            // btnNo
            // 
            btnNo.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            btnNo.Location = new Point(10, 50);
            btnNo.Name = "btnNo";
            btnNo.Size = new Size(114, 28);
            btnNo.TabIndex = 4;
            btnNo.Text = "Nein";
            btnNo.UseVisualStyleBackColor = true;
            btnNo.Click += new EventHandler(this.btnNo_Click);
            btnNo.Visible = false;
            // 
            // btnCopyText
            // 
            btnCopyText.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            btnCopyText.Location = new Point(10, 345);
            btnCopyText.Name = "btnPaste";
            btnCopyText.Size = new Size(120, 28);
            btnCopyText.TabIndex = 5;
            btnCopyText.Text = "In Zwischenablage";
            btnCopyText.UseVisualStyleBackColor = true;
            btnCopyText.Click += new EventHandler(this.btnCopyText_Click);

            //
            //txtDescriptionText
            //
            txtDescriptionText.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            txtDescriptionText.BorderStyle = BorderStyle.None;            
            txtDescriptionText.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            txtDescriptionText.Location = new Point(102, 10);
            txtDescriptionText.Multiline = true;
            txtDescriptionText.Name = "txtDescriptionText";
            txtDescriptionText.ReadOnly = true;
            txtDescriptionText.Size = new Size(406, 80);
            txtDescriptionText.TabIndex = 6;
            txtDescriptionText.Text = "label1";
            txtDescriptionText.FontChanged += new EventHandler(this.lblDescriptionText_FontChanged);
            txtDescriptionText.TextChanged += new EventHandler(this.lblDescriptionText_TextChanged);
            // 
            // DetailMessageBox
            // 
            this.FrmDetailedMessageBox.AcceptButton = this.btnOK;
            this.FrmDetailedMessageBox.AutoScaleDimensions = new SizeF(6F, 13F);
            this.FrmDetailedMessageBox.AutoScaleMode = AutoScaleMode.Font;
            this.FrmDetailedMessageBox.ClientSize = new Size(520, 520);
            this.FrmDetailedMessageBox.Controls.Add(this.pbPicture);
            this.FrmDetailedMessageBox.Controls.Add(this.txtDescriptionText);
            this.FrmDetailedMessageBox.Controls.Add(this.pnlMessages);
            this.FrmDetailedMessageBox.Controls.Add(this.pnlButtons);
            this.FrmDetailedMessageBox.MaximizeBox = true;
            this.FrmDetailedMessageBox.MinimizeBox = true;
            this.FrmDetailedMessageBox.MinimumSize = new Size(420, 550);
            this.FrmDetailedMessageBox.Name = "DetailedMessageBox";
            this.FrmDetailedMessageBox.StartPosition = FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)this.pbPicture).EndInit();
            this.FrmDetailedMessageBox.ResumeLayout(false);
            this.FrmDetailedMessageBox.ShowIcon = false;
        }

        /// <summary>
        /// Appends each detail entry followed by two newlines, so entries are separated by a blank
        /// line and an empty list leaves the details box empty. Any exception during setup,
        /// including the one a null list causes, is caught and shown in a message box instead of
        /// reaching the caller.
        /// </summary>
        public DetailMessageBox(string title, string message, List<string> detailedMessages, eMessagePicture picture, eMessageButtons buttons)
        {
            try
            {
                string strdetailedMessages = "";
                if (detailedMessages.Count != 0)
                {                    
                    foreach (string datcontent in detailedMessages)
                    {
                        strdetailedMessages = strdetailedMessages + datcontent + Environment.NewLine + Environment.NewLine;
                    }
                }

                // This must run before the text assignments below, because setting the description
                // fires TextChanged, which resizes the form around the measured text.
                InitializeComponent();

                FrmDetailedMessageBox.Text = title;
                this.txtDescriptionText.Text = message;
                this.rtbInfoText.Text = strdetailedMessages;
                this.SelectPictureAndButtons(picture, buttons);
                SetControlbox();
            }
            catch (Exception exp)
            {
                MessageBox.Show("Es ist ein Fehler beim Instanzieren der Oberfläche aufgetreten!" + Environment.NewLine + exp.Message);
            }
        }

        /// <summary>
        /// Works like the list constructor, but shows detailedMessage unchanged in the details box.
        /// </summary>
        public DetailMessageBox(string title, string message, string detailedMessage, eMessagePicture picture, eMessageButtons buttons)
        {
            try
            {
                InitializeComponent();
                FrmDetailedMessageBox.Text = title;
                this.txtDescriptionText.Text = message;
                this.rtbInfoText.Text = detailedMessage;
                this.SelectPictureAndButtons(picture, buttons);
                SetControlbox();
            }
            catch (Exception exp)
            {
                MessageBox.Show("Es ist ein Fehler beim Instanzieren der Oberfläche aufgetreten!" + Environment.NewLine + exp.Message);
            }
        }

        /// <summary>
        /// pbPicture already holds the warning image from InitializeComponent, so a picture value
        /// outside the four cases keeps that image.
        /// </summary>
        private void SelectPictureAndButtons(eMessagePicture picture, eMessageButtons buttons)
        {

            switch (picture)
            {
                case eMessagePicture.Error:
                    this.pbPicture.Image = Resources.ImgAMsgStop;
                    break;
                case eMessagePicture.Info:
                    this.pbPicture.Image = Resources.ImgAMsgInformation;
                    break;
                case eMessagePicture.Question:
                    this.pbPicture.Image = Resources.ImgAMsgQuestion;
                    break;
                case eMessagePicture.Warning:
                    this.pbPicture.Image = Resources.ImgAMsgExclamation;
                    break;
            }

            // Locations are x offsets inside pnlButtons. Two buttons sit 145 pixels apart and
            // three sit 133 apart. Any other buttons value falls back to a single OK button, the
            // same as eMessageButtons.OK.
            switch (buttons)
            {
                case DetailMessageBox.eMessageButtons.OK:
                    this.btnOK.Visible = true;
                    this.btnOK.Location = new Point(198, 2);
                    break;
                case DetailMessageBox.eMessageButtons.OkCancel:
                    this.btnOK.Visible = true;
                    this.btnCancel.Visible = true;
                    this.btnOK.Location = new Point(125, 2);
                    this.btnCancel.Location = new Point(270, 2);
                    break;
                case DetailMessageBox.eMessageButtons.YesNo:
                    this.btnYes.Visible = true;
                    this.btnNo.Visible = true;
                    this.btnYes.Location = new Point(125, 2);
                    this.btnNo.Location = new Point(270, 2);
                    break;
                case DetailMessageBox.eMessageButtons.YesNoCancel:
                    this.btnYes.Visible = true;
                    this.btnNo.Visible = true;
                    this.btnCancel.Visible = true;
                    this.btnYes.Location = new Point(65, 2);
                    this.btnNo.Location = new Point(198, 2);
                    this.btnCancel.Location = new Point(331, 2);
                    break;
                default:
                    this.btnOK.Visible = true;
                    this.btnOK.Location = new Point(198, 2);
                    break;
            }
        }

        private void SetControlbox()
        {
            if (AllowMinimizeAndMaximize)
            {
                FrmDetailedMessageBox.ControlBox = true;
            }
            else
            {
                FrmDetailedMessageBox.ControlBox = false;
            }
        }

        /// <summary>
        /// Focuses the details box and applies the font from SetFontFor_rtbInfoText, then blocks in
        /// the modal loop. The return value is whatever the clicked button stored in mResult.
        /// </summary>
        public DialogResult ShowDialog()
        {
            this.rtbInfoText.Focus();

            if (FontFor_rtbInfoText != null)
            {
                this.rtbInfoText.Font = FontFor_rtbInfoText;
            }

            FrmDetailedMessageBox.ShowDialog();
            return mResult;
        }

        /// <summary>
        /// Measures the description at the TextboxWidth wrap width. For example, a measured height
        /// of 130 exceeds 90, so the box becomes ceil(130 + 10) = 140 pixels high and the form
        /// grows by 140 - 90 + 20 = 70 pixels.
        /// </summary>
        private void ResizeTextBox()
        {
            int diffBetweeenHeightAndTextsize = 20;
            int textheight = 10;

            Graphics g2 = this.txtDescriptionText.CreateGraphics();
            SizeF size = g2.MeasureString(txtDescriptionText.Text, txtDescriptionText.Font, TextboxWidth);

            if (size.Height > TextboxHeight)
            {
                this.txtDescriptionText.Height = (int)Math.Ceiling(size.Height + textheight);
                this.FrmDetailedMessageBox.Size = new Size(this.FrmDetailedMessageBox.Size.Width, this.FrmDetailedMessageBox.Size.Height + (txtDescriptionText.Size.Height - TextboxHeight + diffBetweeenHeightAndTextsize)); ;
            }
            // This runs on every text or font change, so the minimum size follows the current size
            // and the user cannot shrink the form below it.
            this.FrmDetailedMessageBox.MinimumSize = this.FrmDetailedMessageBox.Size;
        }

        private void CopyTextToClipboard(string text)
        {
            Clipboard.SetDataObject(text);
        }
        #endregion methods


        #region EventHandler
        private void lblDescriptionText_FontChanged(object sender, EventArgs e)
        {
            this.ResizeTextBox();
        }

        private void lblDescriptionText_TextChanged(object sender, EventArgs e)
        {
            this.ResizeTextBox();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.mResult = DialogResult.OK;
            FrmDetailedMessageBox.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.mResult = DialogResult.Cancel;
            FrmDetailedMessageBox.Close();
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            this.mResult = DialogResult.Yes;
            FrmDetailedMessageBox.Close();
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            this.mResult = DialogResult.No;
            FrmDetailedMessageBox.Close();
        }

        private void btnCopyText_Click(object sender, EventArgs e)
        {
            // Copies the description, then a blank line, then the details.
            this.CopyTextToClipboard(this.txtDescriptionText.Text + Environment.NewLine + Environment.NewLine + this.rtbInfoText.Text);
        }
        #endregion EventHandler
    }
}
