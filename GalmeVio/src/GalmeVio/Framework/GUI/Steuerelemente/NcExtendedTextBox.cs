/*
 * A WinForms TextBox that sets itself up when the control is first created at runtime. It applies
 * its tooltip, optionally asks NcEnvironment.Rechteverwaltung for a status keyed by form type and
 * control name, and shows, hides or disables itself from that status, then hooks the shared help
 * handler. In the numeric modes of TextBoxTyp, OnKeyDown filters keystrokes down to navigation
 * keys, digits, one comma and a leading numpad minus. SetValue and GetValue convert between
 * objects and Text by the same mode, with Double always in de-DE format (comma as decimal
 * separator), and raise NexException on conversion failure.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GalmeVio.Common.Framework;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.Uebersetzungen;
using System.Drawing.Design;

namespace GalmeVio.Framework.GUI.Steuerelemente
{
	/// <summary>
	/// TextBox die benutzt werden sollte, wenn Recht verwaltung zu beachten ist.
	/// </summary>
	public class NcExtendedTextBox : TextBox, NiRechteVerwaltedControl, NiToolTipControl, NiSelbsthaltendControl, NiControl, NiHelpControl
	{
		private bool mSelbsthaltend = false;

		/// <summary>
		/// One ToolTip per control, filled from ToolTipTitle and ToolTipText in OnCreateControl, so
		/// later changes to those properties are not applied to it.
		/// </summary>
		protected ToolTip mToolTip = new ToolTip();
		private string mRechteVerwaltung = string.Empty;
		private string mToolTipTitle = string.Empty;
		private string mToolTipText = string.Empty;
		/// <summary>
		/// Gates the rights lookup: while false, RechteVerwaltung is never consulted and the box
		/// keeps its designer visibility and enabled state.
		/// </summary>
		private bool mRechteAktiviert = false;
        private NeTextBoxTyp mTextBoxTyp = NeTextBoxTyp.Text;

        /// <summary>
        /// The numeric values are matched against the integer that PruefeRecht returns, which is
        /// cast directly to this enum; any other value changes neither Visible nor Enabled.
        /// </summary>
        private enum NeRechteStatusEnum
        {
            aktiv = 10,
            inaktiv = 20,
            disabled = 30,
        }

		#region Eigenschaften
		/// <summary>
		/// Legt den Titel für den ToolTip fest.
		/// </summary>
		[DefaultValue(""), Category("GalmeVio")]
		[Browsable(true)]
		[Description("Legt den Titel für den ToolTip fest.")]
		public string ToolTipTitle
		{
			get { return mToolTipTitle; }
			set { mToolTipTitle = value; }
		}

		/// <summary>
		/// Legt den Text für den ToolTip fest.
		/// </summary>
		[DefaultValue(""), Category("GalmeVio")]
		[Browsable(true)]
		[Description("Legt den Text für den ToolTip fest.")]
		public string ToolTipText
		{
			get { return mToolTipText; }
			set { mToolTipText = value; }
		}

		/// <summary>
		/// Legt die Rechte für das Steuerelement fest.
		/// </summary>
		[DefaultValue(""), Category("GalmeVio")]
		[Browsable(true)]
		[Description("Legt die Rechte für das Steuerelement fest.")]
		public string RechteVerwaltung
		{
			get { return mRechteVerwaltung; }
			set { mRechteVerwaltung = value; }
		}
		/// <summary>
		/// Legt fest, ob die Rechte aktiviert sind.
		/// </summary>
		[DefaultValue(false), Category("GalmeVio")]
		[Browsable(true)]
		[Description("Legt fest, ob die Rechte aktiviert sind.")]
		public bool RechteAktiviert
		{
			get { return mRechteAktiviert; }
			set { mRechteAktiviert = value; }
		}

		#region NiSelbsthaltenControl Member

		/// <summary>
		/// Legt fest, ob ein Steuerelement 'Selbsthaltend' ist oder nicht.
		/// </summary>
		[DefaultValue(false), Category("GalmeVio")]
		[Browsable(true)]
		[Description("Legt fest, ob ein Steuerelement 'Selbsthaltend' ist oder nicht.")]
		public bool Selbsthaltend
		{
			get	{ return mSelbsthaltend; }
			set { mSelbsthaltend = value; }
		}

		#endregion
		
		#region Implementation of NiHelpControl
		/// <summary>
		/// ID unter der die Hilfe gesucht wird.
		/// </summary>
		[Category("GalmeVio")]
		[Browsable(true)]
		[Description("Legt die ID fest unter der die Hilfe gesucht wird.")]
		public string HelpID
		{
			get; 
			set;
		}

		/// <summary>
		/// IDs unter denen die die Embedded-Hilfe gesucht wird.
		/// </summary>
		[Category("GalmeVio"), Browsable(true)]
		[Description("Legt die IDs fest unter denen die Embedded-Hilfe gesucht wird.")]
		public string[] EmbeddedHelpIDs
		{
			get;
			set;
		}
		#endregion


		/// <summary>
		/// Legt fest welche Eingabewerte in der TextBox erlaubt sind
		/// </summary>
		/// <value>Double, Integer oder Text</value>
		[Category("GalmeVio"), Browsable(true)]
		[Description("Legt fest welche Eingabewerte in der TextBox erlaubt sind")]
		public NeTextBoxTyp TextBoxTyp
		{
			get { return mTextBoxTyp; }
			set { mTextBoxTyp = value; }
		}

        /// <summary>
        /// Legt die Anzahl der Nachkommastellen für den TextBoxTyp Double fest
        /// </summary>
        [Category("GalmeVio"), Browsable(true)]
        [Description("Legt die Anzahl der Nachkommastellen für den TextBoxTyp Double fest")]
        public int Nachkommastellen
        {
            // Read only by OnKeyDown for Double boxes that already contain a comma; SetValue and
            // GetValue do not round or pad to this count.
            get; set;
        }

        /// <summary>
        /// Legt fest ob negative Zahlen bei den TextBoxTypen Integer und Double erlaubt sind
        /// </summary>
        [Category("GalmeVio"), Browsable(true)]
        [Description("Legt fest ob negative Zahlen bei den TextBoxTypen Integer und Double erlaubt sind")]
        public bool NegativeZahlenErlaubt
        {
            // Checked only for the numpad minus key; the digit branch of OnKeyDown still guards an
            // existing leading minus even when this is false.
            get; set;
        }

		#endregion
        
		/// <summary>
		/// Konstruktor.
		/// </summary>
		public NcExtendedTextBox() : base()
		{
		}

		/// <summary>
		/// Konstruktor mir übergabe des Container-Objektes.
		/// </summary>
		public NcExtendedTextBox(System.ComponentModel.IContainer container) : base()
		{
			// Registers the box with the designer container; a null container throws here because
			// Add is called on it.
			container.Add(this);
			// Keyboard shortcuts such as copy and paste are turned off only for instances built
			// through this constructor; the parameterless one leaves them on.
			this.ShortcutsEnabled = false;
		}


        #region OnCreateControl()
        protected override void OnCreateControl()
		{
			base.OnCreateControl ();

			// At design time the method returns before the tooltip, rights lookup and help hook,
			// so NcEnvironment is not touched in the designer.
			if( this.DesignMode )
				return;

			// ToolTip
			mToolTip.ToolTipTitle = mToolTipTitle;
			mToolTip.SetToolTip(this, mToolTipText);

			if( mRechteAktiviert)
			{
				NeRechteStatusEnum lRechtStatus = 0;
				// The key is the form's full type name, "->" and the control Name, for example
				// "App.KundeForm->txtName"; FindForm must find a parent form here, otherwise the
				// GetType call fails.
				string lRechteSchlüssel = string.Format("{0}->{1}", FindForm().GetType().FullName.ToString(), Name.ToString());
				lRechtStatus = (NeRechteStatusEnum)NcEnvironment.Rechteverwaltung.PruefeRecht(mRechteVerwaltung, lRechteSchlüssel);

				// aktiv forces the box visible, disabled only disables it and keeps its
				// visibility, inaktiv hides it.
				if (lRechtStatus == NeRechteStatusEnum.aktiv)
					this.Visible = true;

				if (lRechtStatus == NeRechteStatusEnum.disabled)
					this.Enabled = false;

				if (lRechtStatus == NeRechteStatusEnum.inaktiv)
					this.Visible = false;
			}


			#region Hilfe
			// Help requests (for example F1) on this box are routed to the environment's help
			// handler.
			HelpRequested += NcEnvironment.Hilfe.HilfeEventHandler;
			#endregion

        }
        #endregion

        #region OnLostFocus(EventArgs e)
        /// <summary>
        /// Adds no behaviour beyond the base class.
        /// </summary>
        protected override void OnLostFocus(EventArgs e)
		{
			base.OnLostFocus (e);
		}
		#endregion

        #region
        /// <summary>
        /// Filtering works through SuppressKeyPress, which stops the character from reaching the
        /// text; an early return lets the key through unchanged. Text mode skips all filtering.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (TextBoxTyp == NeTextBoxTyp.Text)
                return;

            //Pfeiltasten zum navigieren etc zulassen
            if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down
                || e.KeyCode == Keys.End || e.KeyValue == 36 || e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete)
            {
                return;
            }

            //Nummern von 0-9
            if ((e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9 && e.Shift == false) ||
                (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9))
            {
                if (TextBoxTyp == NeTextBoxTyp.Integer || TextBoxTyp == NeTextBoxTyp.Integer64)
                    return;

                // Limits decimal places by caret position: with Text "12,34" the comma is at index
                // 2, so with Nachkommastellen 2 a digit at caret 5 is suppressed while caret 4
                // still passes.
                if (TextBoxTyp == NeTextBoxTyp.Double && this.Text.Contains(","))
                {
                    int lsteps = this.Text.IndexOf(",");
                    int lAktuellePos = this.SelectionStart;
                    if (lAktuellePos > lsteps + this.Nachkommastellen)
                        e.SuppressKeyPress = true;
                }

                //das minus funktioniert nur vor der Zahl
                if ((TextBoxTyp == NeTextBoxTyp.Double || TextBoxTyp == NeTextBoxTyp.Integer || TextBoxTyp == NeTextBoxTyp.Integer64) &&
                    this.Text.Contains("-"))
                {
                    int lminus = this.Text.IndexOf("-");
                    int lAktuellePos = this.SelectionStart;
                    // With Text "-5" and the caret at 0, typing a digit would put it ahead of the
                    // minus, so the key is suppressed to keep the minus first.
                    if (lminus == 0 && lAktuellePos == 0) //vor dem minus darf nix stehen
                    {
                        e.SuppressKeyPress = true;
                        return;
                    }
                }
            }
            else
            {
                if (TextBoxTyp == NeTextBoxTyp.Double)
                {
                    //, = 188 oder 110(Komma vom Nummernblock)
                    if (e.KeyValue == 188 || e.KeyValue == 110)
                    {
                        if (!this.Text.Contains(","))//Nur ein Komma zulässig
                            return;
                    }
                }

                if (NegativeZahlenErlaubt)
                {
                    if (TextBoxTyp == NeTextBoxTyp.Double || TextBoxTyp == NeTextBoxTyp.Integer || TextBoxTyp == NeTextBoxTyp.Integer64)
                    {
                        // Key value 109 is the numpad minus; it passes only at caret 0. The
                        // main-keyboard minus is not checked here and ends up suppressed below.
                        if (e.KeyValue == 109)
                        {
                            int lMergerks = this.SelectionStart;
                            if (lMergerks == 0)
                                return;
                            else
                                e.SuppressKeyPress = true;
                        }
                    }
                }

                // Every key not let through above, including letters, a second comma and a minus
                // not at the start, is blocked.
                e.SuppressKeyPress = true;
            }
        }
        #endregion
        //---------------------------------------------------
        #region SetValue(object pWert)

        /// <summary>
        /// Konvertiert den als Object übergebenen Wert in einem Typen der im TextBoxTyp festegelgt wurde und zeigt ihn im Text an.
        /// </summary>
        /// <param name="pWert"></param>
        public void SetValue(object pWert)
        {
            // The switch has no default branch, so a TextBoxTyp outside the four handled values
            // leaves Text unchanged without an error.
            switch (this.TextBoxTyp)
            {
                case NeTextBoxTyp.Text:
                    // In Text mode a null pWert throws here, unlike the numeric modes, which map
                    // null to "0".
                    this.Text = pWert.ToString();
                    break;
                case NeTextBoxTyp.Integer:
                    if (pWert is int)
                    {
                        this.Text = pWert.ToString();
                        break;
                    }
                    if (pWert == null)
                    {
                        this.Text = "0";
                        break;
                    }
                    try
                    {
                        // Non-int values go through Convert.ToInt32, so a double 2.6 becomes "3"
                        // and 2.5 becomes "2" (round half to even); unconvertible input is
                        // rethrown as NexException with text ID_160.
                        this.Text = Convert.ToInt32(pWert).ToString();
                    }
                    catch
                    {
                        throw new NexException(Texte.ID_160, pWert);
                    }
                    break;
                case NeTextBoxTyp.Integer64:
                    // Int32 values are accepted directly as well, since every int fits the 64-bit
                    // range.
                    if (pWert is Int64 || pWert is Int32)
                    {
                        this.Text = pWert.ToString();
                        break;
                    }
                    if (pWert == null)
                    {
                        this.Text = "0";
                        break;
                    }
                    try
                    {
                        this.Text = Convert.ToInt64(pWert).ToString();
                    }
                    catch
                    {
                        throw new NexException(Texte.ID_160, pWert);
                    }
                    break;
                case NeTextBoxTyp.Double:
                    // de-DE is used regardless of the current culture, so 3.5 is shown as "3,5"
                    // and the string "3,5" is read back as 3.5.
                    System.IFormatProvider lFormat = System.Globalization.CultureInfo.GetCultureInfo("de-DE").NumberFormat;
                    if (pWert is Double)
                    {
                        this.Text = Convert.ToString(pWert, lFormat);
                        break;
                    }
                    if (pWert == null)
                    {
                        this.Text = "0";
                        break;
                    }
                    try
                    {
                        // Non-double input is converted with the same de-DE format, so strings
                        // must use a comma; a failure becomes NexException with text ID_161.
                        this.Text = Convert.ToDouble(pWert, lFormat).ToString(lFormat);
                    }
                    catch
                    {
                        throw new NexException(Texte.ID_161, pWert);
                    }
                    break;
            }
        }

        /// <summary>
        /// Gibt den Wert als Object zurück.
        /// Liefert je nach übergabe-Typen im Typen-Propertie den passenden Wert...
        /// Hier wird nicht darauf geachtet ob die Wertzuweisung richtig ist ob der Wert ein Kommawert hat...  etc...
        /// Konvertierungsfehler (Exception muß geprüft werden)
        /// </summary>
        /// <returns>Object</returns>
        public object GetValue()
        {
            // Unlike SetValue, an empty Text is handled differently per mode: Double returns 0,
            // while Integer and Integer64 fail conversion and raise NexException.
            switch (this.TextBoxTyp)
            {
                case NeTextBoxTyp.Text:
                    return this.Text;
                case NeTextBoxTyp.Integer:
                    try
                    {
                        return Convert.ToInt32(this.Text);
                    }
                    catch
                    {
                        throw new NexException(Texte.ID_160, this.Text);
                    }
                case NeTextBoxTyp.Integer64:
                    try
                    {
                        return Convert.ToInt64(this.Text);
                    }
                    catch
                    {
                        throw new NexException(Texte.ID_160, this.Text);
                    }
                case NeTextBoxTyp.Double:
                    // Must match the de-DE format used by SetValue so that a value written there
                    // reads back as the same number.
                    IFormatProvider lFormat = System.Globalization.CultureInfo.GetCultureInfo("de-DE").NumberFormat;
                    try
                    {
                        if (string.IsNullOrEmpty(this.Text))
                            return 0d;
                        else
                            return Convert.ToDouble(this.Text, lFormat);
                    }
                    catch
                    {
                        throw new NexException(Texte.ID_161, this.Text);
                    }
                default:
                    // Reached only for a TextBoxTyp value outside the four handled cases; the type
                    // is passed along with text ID_162.
                    throw new NexException(Texte.ID_162, TextBoxTyp);
            }
        }
        #endregion
        //---------------------------------------------------

    }
}
