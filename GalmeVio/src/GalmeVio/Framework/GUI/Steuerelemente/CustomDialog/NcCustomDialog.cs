/*
 * Shows a modal message dialog built at run time. The constructor grows the form to fit the
 * message text and places that text in a white panel, and a ShowCustomDialog overload then adds
 * buttons and checkbox options, sets the icon and blocks in ShowDialog. Buttons come either from a
 * CustomDialogButtons value, which ButtonDefinitionenErzeugen turns into definitions, or from the
 * caller's own list. ControlsPlatzieren creates a control for each definition and stores it in
 * that definition's Instance. A click records the button and closes the form, and ErgebnisErzeugen
 * then reads the recorded fields and checkbox states into an NcDialogResult.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GalmeVio.Common.Framework.GUI.Steuerelemente.CustomDialog;

namespace GalmeVio.Framework.GUI.Steuerelemente.CustomDialog
{
    public partial class NcCustomDialog : NcForm, NiCustomDialog
    {
        /// <summary>
        /// Checkbox definitions. Their Instance is set by ControlsPlatzieren and read back as an
        /// NcCheckBox by ErgebnisErzeugen.
        /// </summary>
        private List<NiControlDefinition> mOptionenDefinitionen;
        /// <summary>
        /// Button definitions, either built from the enum or passed in by the caller. Button_Click
        /// matches the clicked sender against their Instance.
        /// </summary>
        private List<NiControlDefinition> mButtonDefinitionen;
        /// <summary>
        /// Set in FormClosing when no button ID was recorded, for example when the form is closed
        /// through the title bar.
        /// </summary>
        private bool mOhneAuswahlGeschlossen;
        /// <summary>
        /// True only when the buttons came from the enum. It decides whether the result reports the
        /// enum value or the caller's button ID.
        /// </summary>
        private bool mButtonsAusEnum;
        /// <summary>
        /// Stays null until a click on a known button records its ControlId. Enum buttons always
        /// have an ID, so a click on one of them also sets this field.
        /// </summary>
        private string mButtonClickedID;
        private CustomDialogResult mButtonClicked;

        /// <summary>
        /// Both constructors grow the form before building the message panel, because the panel and
        /// text box take their sizes from the already enlarged ClientSize.
        /// </summary>
        public NcCustomDialog(string pTitel, string pDialogText)
        {
            InitializeComponent();

            Text = pTitel;

            DynamischVergroessern(pDialogText);

            MeldungsPanelErzeugen(pDialogText, null);
        }

        public NcCustomDialog(string pTitel, string pDialogText, List<NcLinkDefinition> pLinks)
        {
            InitializeComponent();

            Text = pTitel;

            DynamischVergroessern(pDialogText);

            MeldungsPanelErzeugen(pDialogText, pLinks);
        }

        #region Events

        /// <summary>
        /// Finds the definition whose Instance is the clicked button and records its ID and enum
        /// result. If no definition matches, nothing is recorded, yet the form still closes and
        /// FormClosing then marks it as closed without a selection.
        /// </summary>
        private void Button_Click(object sender, EventArgs e)
        {
            var tmpClickedControl = mButtonDefinitionen
                .Where(x => x.Instance.Equals(sender)).FirstOrDefault();
            if (tmpClickedControl != null)
            {
                mButtonClickedID = tmpClickedControl.ControlId;
                mButtonClicked = tmpClickedControl.ControlClicked;
            }

            Close();
        }

        /// <summary>
        /// Runs on every close, including closes after a button click. After a click the ID is
        /// already set, so the flag stays false.
        /// </summary>
        private void NcCustomDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (mButtonClickedID == null)
            {
                mOhneAuswahlGeschlossen = true;
            }

            // Unhooks the handler that ControlsPlatzieren attached to each button. A new delegate
            // for the same instance method compares equal, so -= removes the original
            // subscription.
            foreach (NcControlDefinition tmpControlDef in mButtonDefinitionen)
            {
                tmpControlDef.Instance.Click -= new EventHandler(this.Button_Click);
            }
        }

        /// <summary>
        /// LinkData is the third argument given to Links.Add in MeldungsPanelErzeugen, so the
        /// link's target string is what gets started.
        /// </summary>
        private void tmpLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(e.Link.LinkData.ToString());
        }

        #endregion

        #region Get

        /// <summary>
        /// Every overload runs the same sequence: store the options, provide button definitions,
        /// grow the form for the options, set the icon, create and place the controls, show the
        /// form modally, then build the result. Placement must come after the height change because
        /// it reads ClientSize.Height. The result can only be built after ShowDialog returns, when
        /// the click and closing handlers have set their fields.
        /// </summary>
        public NiDialogResult ShowCustomDialog(IWin32Window pOwner, List<NiControlDefinition> pOptionenDefinitionen,
            CustomDialogButtons pButtons, MessageBoxIcon pIcon)
        {
            mOptionenDefinitionen = pOptionenDefinitionen;

            // Buttons aus Enum erzeugen
            ButtonDefinitionenErzeugen(pButtons, default(CustomDialogDefaultButton));

            OptionenEinpassen();
            IconSetzen(pIcon);
            ControlsPlatzieren();
            
            // Blocks until the form closes, so the result below reflects the user's choice.
            ShowDialog(pOwner);

            return ErgebnisErzeugen();
        }

        public NiDialogResult ShowCustomDialog(IWin32Window pOwner, List<NiControlDefinition> pOptionenDefinitionen,
            CustomDialogButtons pButtons, MessageBoxIcon pIcon, CustomDialogDefaultButton pStandardButton)
        {
            mOptionenDefinitionen = pOptionenDefinitionen;

            ButtonDefinitionenErzeugen(pButtons, pStandardButton);

            OptionenEinpassen();
            IconSetzen(pIcon);
            ControlsPlatzieren();

            ShowDialog(pOwner);

            return ErgebnisErzeugen();
        }

        public NiDialogResult ShowCustomDialog(List<NiControlDefinition> pOptionenDefinitionen,
            CustomDialogButtons pButtons, MessageBoxIcon pIcon)
        {
            mOptionenDefinitionen = pOptionenDefinitionen;

            ButtonDefinitionenErzeugen(pButtons, default(CustomDialogDefaultButton));

            OptionenEinpassen();
            IconSetzen(pIcon);
            ControlsPlatzieren();

            ShowDialog();

            return ErgebnisErzeugen();
        }

        public NiDialogResult ShowCustomDialog(List<NiControlDefinition> pOptionenDefinitionen,
            CustomDialogButtons pButtons, MessageBoxIcon pIcon, CustomDialogDefaultButton pStandardButton)
        {
            mOptionenDefinitionen = pOptionenDefinitionen;

            ButtonDefinitionenErzeugen(pButtons, pStandardButton);

            OptionenEinpassen();
            IconSetzen(pIcon);
            ControlsPlatzieren();

            ShowDialog();

            return ErgebnisErzeugen();
        }

        /// <summary>
        /// In the overloads that take a caller's list of button definitions, mButtonsAusEnum stays
        /// false, so the result reports the caller's ControlId and CustomDialogResult.None.
        /// </summary>
        public NiDialogResult ShowCustomDialog(IWin32Window pOwner, List<NiControlDefinition> pOptionenDefinitionen, 
            List<NiControlDefinition> pButtonDefinitionen, MessageBoxIcon pIcon)
        {
            mOptionenDefinitionen = pOptionenDefinitionen;
            mButtonDefinitionen = pButtonDefinitionen;

            OptionenEinpassen();
            IconSetzen(pIcon);
            ControlsPlatzieren();

            ShowDialog(pOwner);

            return ErgebnisErzeugen();
        }

        public NiDialogResult ShowCustomDialog(List<NiControlDefinition> pOptionenDefinitionen,
            List<NiControlDefinition> pButtonDefinitionen, MessageBoxIcon pIcon)
        {
            mOptionenDefinitionen = pOptionenDefinitionen;
            mButtonDefinitionen = pButtonDefinitionen;

            OptionenEinpassen();
            IconSetzen(pIcon);
            ControlsPlatzieren();

            ShowDialog();

            return ErgebnisErzeugen();
        }

        #endregion

        #region Items Erzeugen

        /// <summary>
        /// Replaces any earlier button list with fixed definitions for the chosen set.
        /// IsCheckedOrSelected marks the standard button by comparing pStandardButton with Button1
        /// to Button3 in left-to-right order. For example, YesNo with Button2 selects "Nein". A
        /// value with no matching position, such as Button3 for a two-button set, selects none.
        /// </summary>
        private void ButtonDefinitionenErzeugen(CustomDialogButtons pButtons, CustomDialogDefaultButton pStandardButton)
        {
            mButtonsAusEnum = true;

            mButtonDefinitionen = new List<NiControlDefinition>();

            switch (pButtons)
            {

                case CustomDialogButtons.AbortRetryIgnore:
                    mButtonDefinitionen.Add(new NcControlDefinition()
                        {
                            ControlId = "Abort",
                            ControlText = "Abbrechen",
                            IsCheckedOrSelected = pStandardButton == CustomDialogDefaultButton.Button1,
                            PositionLeftToRight = 1,
                            ControlClicked = CustomDialogResult.Abort,
                        });

                    mButtonDefinitionen.Add(new NcControlDefinition()
                        {
                            ControlId = "Retry",
                            ControlText = "Wiederholen",
                            IsCheckedOrSelected = pStandardButton == CustomDialogDefaultButton.Button2,
                            PositionLeftToRight = 2,
                            ControlClicked = CustomDialogResult.Retry,
                        });

                    mButtonDefinitionen.Add(new NcControlDefinition()
                        {
                            ControlId = "Ignore",
                            ControlText = "Ignorieren",
                            IsCheckedOrSelected = pStandardButton == CustomDialogDefaultButton.Button3,
                            PositionLeftToRight = 3,
                            ControlClicked = CustomDialogResult.Ignore,
                        });

                    break;

                // With a single button, the standard button does not matter, and OK is always
                // selected.
                case CustomDialogButtons.OK:
                    mButtonDefinitionen.Add(new NcControlDefinition()
                        {
                            ControlId = "OK",
                            ControlText = "OK",
                            IsCheckedOrSelected = true,
                            PositionLeftToRight = 1,
                            ControlClicked = CustomDialogResult.OK,
                        });

                    break;

                case CustomDialogButtons.OKCancel:
                    mButtonDefinitionen.Add(new NcControlDefinition()
                        {
                            ControlId = "OK",
                            ControlText = "OK",
                            IsCheckedOrSelected = pStandardButton == CustomDialogDefaultButton.Button1,
                            PositionLeftToRight = 1,
                            ControlClicked = CustomDialogResult.OK,
                        });

                    mButtonDefinitionen.Add(new NcControlDefinition()
                        {
                            ControlId = "Cancel",
                            ControlText = "Abbrechen",
                            IsCheckedOrSelected = pStandardButton == CustomDialogDefaultButton.Button2,
                            PositionLeftToRight = 2,
                            ControlClicked = CustomDialogResult.Cancel,
                        });

                    break;

                case CustomDialogButtons.RetryCancel:
                    mButtonDefinitionen.Add(new NcControlDefinition()
                        {
                            ControlId = "Retry",
                            ControlText = "Wiederholen",
                            IsCheckedOrSelected = pStandardButton == CustomDialogDefaultButton.Button1,
                            PositionLeftToRight = 1,
                            ControlClicked = CustomDialogResult.Retry,
                        });

                    mButtonDefinitionen.Add(new NcControlDefinition()
                        {
                            ControlId = "Cancel",
                            ControlText = "Abbrechen",
                            IsCheckedOrSelected = pStandardButton == CustomDialogDefaultButton.Button2,
                            PositionLeftToRight = 2,
                            ControlClicked = CustomDialogResult.Cancel,
                        });

                    break;

                case CustomDialogButtons.YesNo:
                    mButtonDefinitionen.Add(new NcControlDefinition()
                        {
                            ControlId = "Yes",
                            ControlText = "Ja",
                            IsCheckedOrSelected = pStandardButton == CustomDialogDefaultButton.Button1,
                            PositionLeftToRight = 1,
                            ControlClicked = CustomDialogResult.Yes,
                        });

                    mButtonDefinitionen.Add(new NcControlDefinition()
                        {
                            ControlId = "No",
                            ControlText = "Nein",
                            IsCheckedOrSelected = pStandardButton == CustomDialogDefaultButton.Button2,
                            PositionLeftToRight = 2,
                            ControlClicked = CustomDialogResult.No,
                        });

                    break;

                case CustomDialogButtons.YesNoCancel:
                    mButtonDefinitionen.Add(new NcControlDefinition()
                        {
                            ControlId = "Yes",
                            ControlText = "Ja",
                            IsCheckedOrSelected = pStandardButton == CustomDialogDefaultButton.Button1,
                            PositionLeftToRight = 1,
                            ControlClicked = CustomDialogResult.Yes,
                        });

                    mButtonDefinitionen.Add(new NcControlDefinition()
                        {
                            ControlId = "No",
                            ControlText = "Nein",
                            IsCheckedOrSelected = pStandardButton == CustomDialogDefaultButton.Button2,
                            PositionLeftToRight = 2,
                            ControlClicked = CustomDialogResult.No,
                        });

                    mButtonDefinitionen.Add(new NcControlDefinition()
                        {
                            ControlId = "Cancel",
                            ControlText = "Abbrechen",
                            IsCheckedOrSelected = pStandardButton == CustomDialogDefaultButton.Button3,
                            PositionLeftToRight = 3,
                            ControlClicked = CustomDialogResult.Cancel,
                        });

                    break;

                case CustomDialogButtons.YesNoAll:
                    mButtonDefinitionen.Add(new NcControlDefinition()
                        {
                            ControlId = "Yes",
                            ControlText = "Ja",
                            IsCheckedOrSelected = pStandardButton == CustomDialogDefaultButton.Button1,
                            PositionLeftToRight = 1,
                            ControlClicked = CustomDialogResult.Yes,
                        });

                    mButtonDefinitionen.Add(new NcControlDefinition()
                        {
                            ControlId = "No",
                            ControlText = "Nein",
                            IsCheckedOrSelected = pStandardButton == CustomDialogDefaultButton.Button2,
                            PositionLeftToRight = 2,
                            ControlClicked = CustomDialogResult.No,
                        });

                    mButtonDefinitionen.Add(new NcControlDefinition()
                        {
                            ControlId = "All",
                            ControlText = "Alle",
                            IsCheckedOrSelected = pStandardButton == CustomDialogDefaultButton.Button3,
                            PositionLeftToRight = 3,
                            ControlClicked = CustomDialogResult.All,
                        });

                    break;

                // Any value without its own case gets an OK and Cancel pair.
                default:
                    mButtonDefinitionen.Add(new NcControlDefinition()
                        {
                            ControlId = "OK",
                            ControlText = "OK",
                            IsCheckedOrSelected = pStandardButton == CustomDialogDefaultButton.Button1,
                            PositionLeftToRight = 1,
                            ControlClicked = CustomDialogResult.OK,
                        });

                    mButtonDefinitionen.Add(new NcControlDefinition()
                        {
                            ControlId = "Cancel",
                            ControlText = "Abbrechen",
                            IsCheckedOrSelected = pStandardButton == CustomDialogDefaultButton.Button2,
                            PositionLeftToRight = 2,
                            ControlClicked = CustomDialogResult.Cancel,
                        });

                    break;

            }
        }

        #endregion

        #region Subroutines

        /// <summary>
        /// Asterisk, Hand and Exclamation share their enum values with Information, Error or Stop,
        /// and Warning, so these aliases land in the same cases. None leaves the picture box empty,
        /// and any other value shows the information icon.
        /// </summary>
        private void IconSetzen(MessageBoxIcon pIcon)
        {
            Icon tmpIcon = null;

            switch (pIcon)
            {
                case MessageBoxIcon.None:
                    return;
                case MessageBoxIcon.Asterisk:
                    tmpIcon = SystemIcons.Information;
                    break;
                case MessageBoxIcon.Hand:
                    tmpIcon = SystemIcons.Error;
                    break;
                case MessageBoxIcon.Question:
                    tmpIcon = SystemIcons.Question;
                    break;
                case MessageBoxIcon.Exclamation:
                    tmpIcon = SystemIcons.Warning;
                    break;
                default:
                    tmpIcon = SystemIcons.Information;
                    break;
            }

            pbxSymbol.Image = tmpIcon.ToBitmap();
        }

        /// <summary>
        /// Adds 23 pixels of height when there is at least one option. ControlsPlatzieren later
        /// places the checkboxes 65 pixels above the bottom edge, which keeps them above the
        /// buttons.
        /// </summary>
        private void OptionenEinpassen()
        {
            if (mOptionenDefinitionen != null && mOptionenDefinitionen.Count > 0)
            {
                Size = new System.Drawing.Size(Width, Height + 23);
            }
        }

        /// <summary>
        /// Requires that ControlsPlatzieren has already run, because each option's Instance is cast
        /// to NcCheckBox here.
        /// </summary>
        private NiDialogResult ErgebnisErzeugen()
        {
            NiDialogResult tmpDialogResult = new NcDialogResult();

            if (mOhneAuswahlGeschlossen)
            {
                tmpDialogResult.OhneAuswahlGeschlossen = true;
            }
            

            // Exactly one of the two button fields carries information. For caller-defined buttons
            // it is the ID, which is null if no button was clicked. For enum buttons it is the
            // enum value, which keeps its default if no button was clicked.
            if (!mButtonsAusEnum)
            {
                tmpDialogResult.ButtonClickedId = mButtonClickedID;
                tmpDialogResult.ButtonClicked = CustomDialogResult.None;
            }
            else
            {
                tmpDialogResult.ButtonClickedId = string.Empty;
                tmpDialogResult.ButtonClicked = mButtonClicked;
            }

            // The dictionary is always created, so it is empty rather than null when there are no
            // options.
            tmpDialogResult.Optionen = new Dictionary<string, bool>();

            if (mOptionenDefinitionen != null && mOptionenDefinitionen.Count > 0)
            {
                foreach (NcControlDefinition tmpControlDef in mOptionenDefinitionen)
                {
                    // Uses ControlId as the key. Two options with the same ControlId make
                    // Dictionary.Add throw.
                    tmpDialogResult.Optionen.Add(tmpControlDef.ControlId, ((NcCheckBox)tmpControlDef.Instance).Checked);
                }
            }

            return tmpDialogResult;
        }

        /// <summary>
        /// The panel fills the client area except for a 49-pixel strip at the bottom, where the
        /// buttons go. The text box starts at x 80, to the right of the 32-pixel icon at x 25, and
        /// the LinkLabel takes the text box's size.
        /// </summary>
        private void MeldungsPanelErzeugen(string pDialogText, List<NcLinkDefinition> pLinks)
        {
            NcPanel pnlMeldung = new NcPanel();
            pnlMeldung.Location = new System.Drawing.Point(0, 0);
            pnlMeldung.Size = new System.Drawing.Size(this.ClientSize.Width, this.ClientSize.Height - 49);
            pnlMeldung.BackColor = System.Drawing.SystemColors.Window;

            NcExtendedRichTextBox tmpRtb = new NcExtendedRichTextBox();
            tmpRtb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tmpRtb.HiglightColor = RtfColor.White;
            tmpRtb.Location = new System.Drawing.Point(80, 0);
            tmpRtb.Size = new System.Drawing.Size(this.ClientSize.Width - 94, this.ClientSize.Height - 50);
            tmpRtb.TabIndex = 1;
            tmpRtb.TextColor = RtfColor.Black;
            tmpRtb.DetectUrls = false;

            LinkLabel tmpMeldung = new LinkLabel();
            tmpMeldung.Text = pDialogText;
            tmpMeldung.Width = tmpRtb.Width;
            tmpMeldung.Height = tmpRtb.Height;
            tmpMeldung.LinkClicked += new LinkLabelLinkClickedEventHandler(tmpLinkLabel_LinkClicked);
            tmpMeldung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // Each link definition turns the text range starting at Position, with length Laenge,
            // into a link that carries Link as its data. Without links, an empty LinkArea is set,
            // because by default a LinkLabel shows its whole text as one link.
            if (pLinks != null && pLinks.Count > 0)
            {
                foreach (NcLinkDefinition tmpLink in pLinks)
                {
                    tmpMeldung.Links.Add(tmpLink.Position, tmpLink.Laenge, tmpLink.Link);
                }
            }
            else
            {
                tmpMeldung.LinkArea = new LinkArea();
            }

            tmpRtb.Controls.Add(tmpMeldung);

            pnlMeldung.Controls.Add(tmpRtb);

            this.Controls.Add(pnlMeldung);
        }

        /// <summary>
        /// Estimates the number of lines: one per line break, plus one more for each further block
        /// of 80 characters in a line. For example, lines of length 10, 170 and 0 give 3 + 0 + 2 =
        /// 5, so the form keeps its size. Seven short lines give 7, and the form grows by ceil(2 *
        /// 12.5) = 25 pixels.
        /// </summary>
        private void DynamischVergroessern(string pDialogText)
        {
            int tmpHoeheFakt = 0;

            // Split never returns null or an empty array, so the count is at least 1, even for an
            // empty text.
            string[] tmpText = pDialogText.Split('\n');
            tmpHoeheFakt = tmpText.Length;
            if (tmpText != null && tmpText.Length > 0)
            {
                foreach (string tmpSubText in tmpText)
                {
                    if (tmpSubText.Length > 0)
                    {
                        tmpHoeheFakt += (int)Math.Ceiling(tmpSubText.Length / 80.0) - 1;
                    }
                }
            }

            if (tmpHoeheFakt > 5)
            {
                this.Size = new Size(Size.Width, Size.Height + (int)Math.Ceiling((tmpHoeheFakt - 5) * 12.5));
            }
        }

        private void ControlsPlatzieren()
        {
            this.SuspendLayout();

            // Buttons erzeugen
            if (mButtonDefinitionen != null && mButtonDefinitionen.Count > 0)
            {
                // Each button is as wide as its measured text, at least 68 pixels, plus 20. For
                // example, a text measured at 50 gives a width of 88. The new control is stored in
                // the definition's Instance for the later placement, for click matching and for
                // unhooking the handlers.
                foreach (NcControlDefinition tmpControlDef in mButtonDefinitionen)
                {
                    NcButton tmpButton = new NcButton();

                    var tmpTextSize = TextRenderer.MeasureText(tmpControlDef.ControlText, tmpButton.Font);

                    if (tmpTextSize.Width < 68)
                    {
                        tmpTextSize.Width = 68;
                    }

                    tmpButton.UseCompatibleTextRendering = true;

                    tmpButton.Text = tmpControlDef.ControlText;
                    tmpButton.Visible = true;
                    tmpButton.Size = new Size((int)tmpTextSize.Width + 20, 26);
                    tmpButton.Click += new EventHandler(this.Button_Click);

                    tmpControlDef.Instance = tmpButton;
                }

                // Buttons platzieren
                int tmpX = ClientSize.Width - 8;
                List<Control> tmpControls = this.ControlsInReihenfolge(mButtonDefinitionen);

                for (int i = tmpControls.Count - 1; i >= 0; i--)
                {
                    NcButton tmpControl = (NcButton)tmpControls[i];

                    tmpControl.Location = new Point(tmpX - tmpControl.Size.Width - 6, ClientSize.Height - 37);
                    tmpX = tmpControl.Location.X;

                    this.Controls.Add(tmpControl);
                }

                // Button Default setzen
                foreach (var tmpControl in mButtonDefinitionen)
                {
                    if (tmpControl.IsCheckedOrSelected && tmpControl.Instance != null)
                    {
                        tmpControl.Instance.Select();
                        tmpControl.Instance.Focus();
                        break;
                    }
                }
            }

            // Optionen erzeugen
            if (mOptionenDefinitionen != null && mOptionenDefinitionen.Count > 0)
            {
                // Each checkbox takes its initial state from IsCheckedOrSelected and is as wide as
                // its measured text plus 25.
                foreach (NcControlDefinition tmpControlDef in mOptionenDefinitionen)
                {
                    NcCheckBox tmpCheckbox = new NcCheckBox();

                    var tmpTextSize = TextRenderer.MeasureText(tmpControlDef.ControlText, tmpCheckbox.Font);

                    tmpCheckbox.Text = tmpControlDef.ControlText;
                    tmpCheckbox.Visible = true;
                    tmpCheckbox.Size = new Size((int)tmpTextSize.Width + 25, 27);
                    tmpCheckbox.Checked = tmpControlDef.IsCheckedOrSelected;
                    tmpCheckbox.NurBoxClickbar = true;

                    tmpControlDef.Instance = tmpCheckbox;
                }

                // Optionen platzieren
                int tmpX = ClientSize.Width;
                List<Control> tmpControls = this.ControlsInReihenfolge(mOptionenDefinitionen);

                for (int i = tmpControls.Count - 1; i >= 0; i--)
                {
                    NcCheckBox tmpControl = (NcCheckBox)tmpControls[i];

                    int tmpAbstand = tmpX - tmpControl.Size.Width - 6;

                    tmpControl.Location = new Point(tmpAbstand, ClientSize.Height - 65);
                    tmpX = tmpControl.Location.X;

                    this.Controls.Add(tmpControl);
                }
            }

            this.ResumeLayout(false);
        }

        /// <summary>
        /// OrderBy is stable, so definitions with the same PositionLeftToRight keep their list
        /// order.
        /// </summary>
        private List<Control> ControlsInReihenfolge(List<NiControlDefinition> pControlDefinitionen)
        {
            return pControlDefinitionen.OrderBy(x => x.PositionLeftToRight).Select(x => x.Instance).ToList();
        }

        #endregion
    }
}
