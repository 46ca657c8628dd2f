/*
 * Lets the user edit a text that embeds variable placeholders written as #name#, each shown light
 * gray and protected in the rich text box, while per-variable settings (letter case, character
 * limit, decimal separator) live in mTextAttributListe. The model's events fill the variable list
 * and load a saved NcTextKette into display text plus attribute list; ErstelleTextKette walks the
 * text back into an NcTextKette. The attribute list must hold exactly one entry per placeholder,
 * in text order, because GetVariablenPosition maps the caret to a list index by counting '#'
 * characters before it. The key, click and button handlers keep text and list in step, check the
 * total length while matchcode settings are on, and raise TextChanged after edits.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GalmeVio.Framework.GUI.TextKonfigurator;
using GalmeVio.Framework.GUI.Steuerelemente;
using GalmeVio.Framework.Uebersetzungen;

namespace GalmeVio.Framework.GUI.Textkonfigurator2
{
    public partial class NcTextKonfiguratorView : UserControl
    {
        /// <summary>
        /// True while the caret sits in a protected placeholder selected by rtxText_Click; the
        /// settings handlers change an attribute only while this is set and mVariableNr is not -1.
        /// </summary>
        private bool mVariablenModus;
        /// <summary>
        /// Index into mTextAttributListe of the placeholder selected by a click, or -1 when none is
        /// selected.
        /// </summary>
        private int mVariableNr = -1;

        /// <summary>
        /// Default of 50 matches the capacity of the initial mTextKette; the MaxTextLaenge setter
        /// keeps the two in step.
        /// </summary>
        private int mMaxTextLaenge = 50;

        /// <summary>
        /// Starts true, so length checks and key filtering apply until the property is set; the
        /// field alone does not change the layout, only the setter does.
        /// </summary>
        private bool mMatchcodeEinstellungenAktivieren = true;


        // Variable für den Text mit den Textkettenattributen
        private List<NcTextAttribut> mTextAttributListe = new List<NcTextAttribut>();

        /// <summary>
        /// A single instance that ErstelleTextKette clears and refills on each call and returns, so
        /// every caller gets the same object and sees later rebuilds.
        /// </summary>
        private NcTextKette mTextKette = new NcTextKette(50);

        public NcTextKonfiguratorView(NcTextKonfiguratorModel pModel)
        {
            this.InitializeComponent();

            // Unsubscribing before subscribing keeps the handler registered once, even if the same
            // model is handed over more than once.
            pModel.mLadeVariablenEvent -= this.pModel_mVariablenLadenEvent;
            pModel.mLadeVariablenEvent += this.pModel_mVariablenLadenEvent;

            pModel.mLadeTextKetteEvent -= this.pModel_mLadeTextKetteEvent;
            pModel.mLadeTextKetteEvent += this.pModel_mLadeTextKetteEvent;
        }

        /// <summary>
        /// Raised by ErstelleTextKette with the rebuilt chain; it is invoked without a null check,
        /// so a subscriber must be attached before building.
        /// </summary>
        public event ErstelleTextKette mErstelleTextKetteEvent;

        /// <summary>
        /// Declared anew, so it hides the inherited Control.TextChanged; subscribers of this event
        /// receive the combined change notifications of text, radio buttons, spinner and variable
        /// buttons.
        /// </summary>
        public event EventHandler TextChanged;

        /// <summary>
        /// Common target of every change notification; forwards to this class's TextChanged with
        /// this view as sender and null EventArgs.
        /// </summary>
        protected void TextChangedEventHandler(object sender, EventArgs e)
        {
            if (this.TextChanged != null)
            {
                this.TextChanged(this, null);
            }
        }

        /// <summary>
        /// Replaces the list box contents with the names from the model; the Load handler only
        /// checks for an empty list once, so later loads do not re-enable the buttons it disabled.
        /// </summary>
        private void pModel_mVariablenLadenEvent(List<string> pTkListe)
        {
            this.lbxVariablen.Items.Clear();
            this.lbxVariablen.Items.AddRange(pTkListe.ToArray());
        }

        // Setze die maximale Länge für den Text der Textkette
        public int MaxTextLaenge
        {
            get { return this.mMaxTextLaenge; }
            set
            {
                this.mMaxTextLaenge = value;
                // A new chain is created, discarding the attributes of the previous one, and the
                // spinner's Maximum follows so no single variable limit can exceed the text limit.
                this.mTextKette = new NcTextKette(this.mMaxTextLaenge);
                this.nudZeichenBegrenzung.Maximum = this.mMaxTextLaenge;
            }
        }


        // Soll die Matchcodeeinstellung aktiviert werden
        public bool MatchcodeEinstellungenAktivieren
        {
            get { return this.mMatchcodeEinstellungenAktivieren; }
            // Besides switching between a single scrolling line and a wrapped box, this flag turns
            // the length checks and the Return and bracket key filtering in rtxText_KeyDown on or
            // off.
            set
            {
                this.mMatchcodeEinstellungenAktivieren = value;
                if (this.mMatchcodeEinstellungenAktivieren)
                {
                    this.rtxText.WordWrap = false;
                    this.rtxText.ScrollBars = RichTextBoxScrollBars.ForcedHorizontal;
                    this.rtxText.Height = 40;
                    this.pnlMatchcodeEinstellungen.Visible = true;
                }
                else
                {
                    this.rtxText.WordWrap = true;
                    this.rtxText.ScrollBars = RichTextBoxScrollBars.ForcedVertical;
                    this.rtxText.Height = 147;
                    this.pnlMatchcodeEinstellungen.Visible = false;
                }
            }
        }

        /// <summary>
        /// Returns an empty string when ErstelleTextKette fails and gives null.
        /// </summary>
        public string SerialisiereTextKette()
        {
            string xInhalt = "";

            NcTextKette xTKette = this.ErstelleTextKette();
            if (xTKette != null)
            {
                xInhalt = xTKette.Serialisieren();
            }
            return xInhalt;
        }


        /// <summary>
        /// Rebuilds mTextKette from the visible text: text runs become Text attributes and each
        /// #...# pair is replaced by the next entry of mTextAttributListe, taken in order. Example
        /// "A#x#B": 'A' is collected, the first '#' flushes Text "A" and adds entry 0, 'x' is
        /// skipped, the second '#' ends the placeholder, 'B' is collected and flushed on the last
        /// character. Any exception, including a missing subscriber to mErstelleTextKetteEvent or
        /// more placeholders than list entries, makes it return null.
        /// </summary>
        public NcTextKette ErstelleTextKette()
        {
            try
            {
                string xAbleseText = this.rtxText.Text;
                string xTText = "";
                string xAbleseZeichen = "";
                int xLaengeText1 = xAbleseText.Length;
                int zzTextAttribut = -1;
                bool xVariablenAnfang = false;
                bool xVariablnNeu = false;

                // Clearing first means attributes from an earlier call never accumulate; for empty
                // text the loop does not run and an empty chain is passed on.
                this.mTextKette.TextAttribute.Clear();
                // Schleife zum Ablesen der Textkettenattribute
                for (int x = 0; x < xLaengeText1; x++)
                {
                    xAbleseZeichen = xAbleseText.Substring(x, 1);

                    // Prüfe, ob der Beginn des Attributes erkannt wurde
                    if (xAbleseZeichen == "#")
                    {
                        // Each '#' toggles between outside and inside a placeholder; xVariablnNeu
                        // stays true for the whole inside, so the name characters are never copied
                        // into xTText.
                        xVariablenAnfang = !xVariablenAnfang;
                        if (xVariablenAnfang)
                        {
                            xVariablnNeu = true;
                        }
                        else
                        {
                            xVariablnNeu = false;
                            xAbleseZeichen = xAbleseText.Substring(x, 1);
                        }
                    }

                    if (xAbleseZeichen == "#")
                    {
                        if (xVariablnNeu)
                        {
                            // Pending plain text is flushed before the variable so the chain keeps
                            // text order; a run of exactly one space is stored as "<Leerzeichen>",
                            // which pModel_mLadeTextKetteEvent turns back into a space.
                            if (!string.IsNullOrEmpty(xTText))
                            {
                                if (xTText == " ")
                                {
                                    xTText = "<Leerzeichen>";
                                }
                                NcTextAttribut xTA = new NcTextAttribut();
                                xTA.AttributTyp = NeTextAttributTyp.Text;
                                xTA.MaximaleAnzahlZeichen = xTText.Length;
                                xTA.Text = xTText;
                                xTA.ZeichenSchreibweise = NeTextAttributZeichenSchreibweise.Normal;

                                this.mTextKette.TextAttributHinzufuegen(xTA);
                                xTText = "";
                            }

                            // The n-th opening '#' takes the n-th list entry, which is why the
                            // list order must match placeholder order.
                            zzTextAttribut++;
                            this.mTextKette.TextAttributHinzufuegen(this.mTextAttributListe[zzTextAttribut]);
                        }
                    }

                    // Collects only characters outside placeholders; the closing '#' is excluded
                    // because the character itself is '#'.
                    if (xAbleseZeichen != "#" && !xVariablnNeu)
                    {
                        xTText = xTText + xAbleseZeichen;
                    }

                    // Prüfe, ob der Text-Rest noch gespeichert werden muss
                    if (x == xLaengeText1 - 1)
                    {
                        // Runs on the last character whatever it is, so a text ending with a
                        // placeholder also adds a Text attribute, with empty text and limit 0.
                        NcTextAttribut tA = new NcTextAttribut();
                        tA.AttributTyp = NeTextAttributTyp.Text;
                        tA.MaximaleAnzahlZeichen = xTText.Length;
                        tA.Text = xTText;
                        tA.ZeichenSchreibweise = NeTextAttributZeichenSchreibweise.Normal;

                        this.mTextKette.TextAttributHinzufuegen(tA);
                        xTText = "";
                    }
                }

                // Rufe Event zum Erstellen der Textkette auf
                this.mErstelleTextKetteEvent(this.mTextKette);
            
                return this.mTextKette;
            }
            catch (Exception )
            {
                return null;
            }
        }

        /// <summary>
        /// Loads a saved chain: Text attributes are concatenated, and each variable attribute with
        /// a non-empty VariablenText is shown as '#' + the part after " -&gt; " + '#' and added to
        /// the list in chain order. Variable attributes with an empty VariablenText get neither
        /// text nor list entry. An exception ends the load silently, with the box still empty and
        /// the list possibly filled in part.
        /// </summary>
        private void pModel_mLadeTextKetteEvent(NcTextKette pTextKette)
        {
            try
            {
                string xText = "";
                bool pErsteVariable = true;
                bool xProtect = false;

                this.rtxText.Text = "";
                // The list is rebuilt from scratch so its entries line up with the placeholders
                // written below.
                this.mTextAttributListe.Clear();
                int zVarzaehler = 0;

                foreach (NcTextAttribut xTA in pTextKette.TextAttribute)
                {
                    // Prüfe, ob ein Variablenwert oder normaler Text abzulesen ist
                    if (xTA.AttributTyp == NeTextAttributTyp.Text)
                    {
                        if (xTA.Text == "<Leerzeichen>")
                        {
                            xText = xText + " ";
                        }
                        else
                        {
                            xText = xText + xTA.Text;
                        }
                    }
                    else if (!string.IsNullOrEmpty(xTA.VariablenText))
                    {
                        // Formatiere Variable in rtfTextFeld
                        string xVariable = xTA.VariablenText;
                        // Example "Group -> Name" becomes "Group;Name", splits into two parts, and
                        // "#Name#" is shown; a text without the separator has no second part and
                        // ends the load through the catch.
                        xVariable = xVariable.Replace(" -> ", ";");
                        string[] xVar = xVariable.Split(';');
                        xVariable = string.Format("#{0}#", xVar[1]);
                        xText = xText + xVariable;

                        // Hier wird die Variable in die Attribut-Liste eingetragen
                        this.mTextAttributListe.Insert(zVarzaehler, xTA);
                        zVarzaehler++;
                    }
                }

                
                this.rtxText.Text = xText;
                string zAbleseZeichen = "";

                // pErsteVariable is never changed, so this marking pass always runs.
                if (pErsteVariable)
                {
                    // Setzte den Text auf Schreibgeschützt
                    int zAnfangZ = 0;
                    int zEndeZ = 0;

                    for (int x = 0; x < xText.Length; x++)
                    {
                        zAbleseZeichen = xText.Substring(x, 1);
                        // Prüfe, ob der Beginn des Attributes erkannt wurde
                        if (zAbleseZeichen == "#")
                        {
                            // Pairs '#' characters in order: an opening one records the start, the
                            // closing one marks the span from start to end inclusive.
                            xProtect = !xProtect;
                            if (xProtect)
                            {
                                // Anfang
                                zAnfangZ = x;
                            }
                            else
                            {
                                zEndeZ = x;

                                // Example "A#x#": start 1, end 3, so four characters minus one
                                // start... the selection covers 3 characters "#x#", which become
                                // gray and protected against editing.
                                this.rtxText.Select(zAnfangZ, zEndeZ - zAnfangZ + 1);
                                this.rtxText.SelectionBackColor = Color.LightGray;
                                this.rtxText.SelectionProtected = true;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        // Aktualisiert die Variablenliste
        private void AktualisiereVariablenListe()
        {
            // Erzeuge Textkettenattribut anhand des Variablentextes
            NcTextAttribut xTA = new NcTextAttribut();
            // New variables start with normal case, point separator and limit 0, and take their
            // VariablenText from the list box's current text.
            xTA.AttributTyp = NeTextAttributTyp.Variable;
            xTA.ZeichenSchreibweise = NeTextAttributZeichenSchreibweise.Normal;
            xTA.DezimalTrenner = NeDezimalTrenner.Punkt;
            xTA.MaximaleAnzahlZeichen = 0;
            xTA.VariablenText = this.lbxVariablen.Text;

            // Must run while the caret is still where the placeholder will be inserted, so the
            // index counts only the placeholders before it; EinfuegenVariable calls this before
            // changing the text.
            int zVE = this.GetVariablenPosition();

            // Übergebe das Textkettenattribut an die Textkettenliste
            this.mTextAttributListe.Insert(zVE, xTA);
        }

        /// <summary>
        /// Filters keys so placeholders stay intact: arrows pass, lone Ctrl, Alt and Shift are
        /// swallowed, and typing next to a protected placeholder is redirected by hand. It also
        /// enforces the total length while matchcode settings are on and removes a selected
        /// placeholder together with its attribute on Delete or Backspace.
        /// </summary>
        private void rtxText_KeyDown(object sender, KeyEventArgs e)
        {
            // Prüfe, ob Nav. Tasten betätigt wurden
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Left || e.KeyCode == Keys.Right)
            {
                return;
            }

            // Prüfe, ob die STRG-Taste betätigt wurde
            if (e.KeyData == Keys.RControlKey || e.KeyValue == 17)
            {
                // KeyValue 17 is tested besides RControlKey, so a key value of 17 is swallowed
                // whichever side it comes from.
                e.SuppressKeyPress = true;
                return;
            }

            // Prüfe, ob die Alt-Taste betätigt wurde
            if (e.KeyData == Keys.Alt || e.KeyValue == 18)
            {
                e.SuppressKeyPress = true;
                return;
            }

            // Prüfe, ob die Shift-Taste betätigt wurde
            string pKeyData = e.KeyData.ToString();
            // Compares the text form of KeyData, which reads "ShiftKey, Shift" when only Shift is
            // down.
            if (pKeyData == "ShiftKey, Shift")
            {
                e.SuppressKeyPress = true;
                return;
            }

            // Prüfe, ob die End-Taste betätigt wurde
            if (e.KeyValue == 35)
            {
                // The End key is swallowed as a key press but moves the caret to the end of the
                // text itself.
                e.SuppressKeyPress = true;
                this.rtxText.SelectionStart = this.rtxText.Text.Length;
            }

            // Prüfe, ob ein Löschvorgang durchgeführt wurde
            if (this.rtxText.SelectionLength == this.rtxText.Text.Length)
            {
                // When the whole text is selected, Delete or Backspace also clears the attribute
                // list and resets color and protection, so no stale entries remain.
                if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
                {
                    this.mTextAttributListe.Clear();
                    this.rtxText.Text = "";
                    this.rtxText.SelectAll();
                    this.rtxText.SelectionBackColor = Color.White;
                    this.rtxText.SelectionProtected = false;
                }
            }

            // Caret position and text are read once here; the branches below use these values even
            // after they change the text.
            int xA = this.rtxText.SelectionStart;
            string xB = this.rtxText.Text;

            // Wird variable geschrieben
            if (xA != 0 && xA < xB.Length && xB.Substring(xA - 1, 1) == "#" && xB.Substring(xA, 1) == "#"
                && e.KeyCode != Keys.Back && e.KeyCode != Keys.Delete)
            {
                // Between two adjacent placeholders the caret touches protected characters on both
                // sides, so the key press is swallowed and the character inserted by hand.
                e.SuppressKeyPress = true;

                // Converts the key code, not the typed character: the A key gives 'A' (code 65)
                // whether or not Shift is down.
                char convChar = Convert.ToChar(e.KeyValue);
                string zeichen = convChar.ToString();
                if (zeichen.Length > 1)
                {
                    return;
                }

                // The '#' at the caret is unprotected for the insert, the new character is made
                // white and unprotected, and the '#', now one to the right, is protected again.
                this.rtxText.Select(xA, 1);
                this.rtxText.SelectionProtected = false;

                this.rtxText.Select(xA, 0);
                this.rtxText.SelectedText = zeichen;

                this.rtxText.Select(xA, 1);
                this.rtxText.SelectionProtected = false;
                this.rtxText.SelectionBackColor = Color.White;

                this.rtxText.Select(xA + 1, 1);
                this.rtxText.SelectionProtected = true;
            }

            // Wird variable geschrieben
            if (xA == 0 && xA < xB.Length)
            {
                // Same insertion in front of a placeholder at the very start of the text; unlike
                // the branch above, the key press is not swallowed here.
                if (xA == 0 && xB.Substring(xA, 1) == "#" && e.KeyCode != Keys.Back && e.KeyCode != Keys.Delete)
                {
                    this.rtxText.Select(xA, 1);
                    this.rtxText.SelectionProtected = false;

                    this.rtxText.Select(xA, 0);

                    char convChar2 = Convert.ToChar(e.KeyValue);
                    string zeichen2 = convChar2.ToString();

                    this.rtxText.SelectedText = zeichen2;

                    this.rtxText.Select(xA, 1);
                    this.rtxText.SelectionProtected = false;
                    this.rtxText.SelectionBackColor = Color.White;

                    this.rtxText.Select(xA + 1, zeichen2.Length);
                    this.rtxText.SelectionProtected = true;
                }
            }

            // Return and key values 35, 91 and 93 are swallowed and the length is checked with one
            // extra character; over the limit a message shows and Undo is called, otherwise the
            // caret goes back to its position before the key.
            if (this.mMatchcodeEinstellungenAktivieren)
            {
                // Prüfe, ob die Enter-Taste oder End-Taste gedrückt wurden oder die 
                // Klammern eingegeben wurden und unterbinde die Eingabe.
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return
                    || e.KeyValue == 35 || e.KeyValue == 91 || e.KeyValue == 93)
                {
                    e.SuppressKeyPress = true;
                }

                // Prüfe, ob der Text die max. Anzahl von Zeichen überschreitet
                if (!this.PruefeGesamtLaenge(this.mMaxTextLaenge, 1))
                {
                    // Texte.ID_165 is used as a format string with the maximum length as its
                    // argument.
                    MessageBox.Show(string.Format(Texte.ID_165, this.mMaxTextLaenge));
                    this.rtxText.Undo();
                }
                else
                {
                    this.rtxText.SelectionStart = xA;
                }
            }

            // Unterbinde End-Taste und Klammern
            if (e.KeyValue == 35 || e.KeyValue == 91 || e.KeyValue == 93)
            {
                e.SuppressKeyPress = true;
            }

            int aVariablenNr = GetVariablenPosition();

            // Wird variable gelöscht
            // wenn Variable über Mausklick aktivier wurde
            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
            {
                // Delete or Backspace only removes a placeholder here when the selection holds
                // exactly one "#...#" pair and is protected; its attribute is removed from the
                // list as well.
                if (this.ZeichenZaehlen(this.rtxText.SelectedText, '#') != 2)
                {
                    return;
                }
                else
                {
                    if (this.ZeichenZaehlen(this.rtxText.SelectedText, '#') == 2
                        && !this.rtxText.SelectionProtected)
                    {
                        return;
                    }

                    // Protection is removed so Cut can take the text, and the attribute at the
                    // placeholder's index is removed first, while the placeholder still exists and
                    // GetVariablenPosition still counts it correctly.
                    this.rtxText.SelectionProtected = false;
                    this.mTextAttributListe.RemoveAt(this.GetVariablenPosition());
                    this.mVariableNr = -1;
                    this.rtxText.Cut();
                }
            }
        }

        // Fügt die Variable in das Freitextfeld
        private void btnAddVariable_Click(object sender, EventArgs e)
        {
            // The list box text names the variable; TextChanged is raised even when
            // EinfuegenVariable refuses it for length.
            this.EinfuegenVariable(this.lbxVariablen.Text);
            this.TextChangedEventHandler(sender, e);
        }

        // Ermittelt die Gesamtlänge für die max. erlaubte Textlänge
        public int GetGesamtLaenge(int pMaxLaenge, int pZusaetzlicheLaenge)
        {
            // Total = characters outside placeholders + sum of all attribute limits +
            // pZusaetzlicheLaenge. Example "AB#x#C", one attribute with limit 10, extra 1:
            // placeholder span 3, 6 - 3 = 3, 3 + 10 + 1 = 14. Returns 0 while matchcode settings
            // are off.
            if (this.mMatchcodeEinstellungenAktivieren)
            {
                int xLaengeText = this.rtxText.Text.Length;
                int xLaengeAttribut = 0;
                int xLaengeGesamt = 0;

                // ermittle die aktuelle Textlänge ohne Variablen
                string pText = this.rtxText.Text;
                string pZeichen = "";
                bool pProtect = false;

                int nZaehler = 0;
                int nVAnfang = 0;
                int nVEnde = 0;

                for (int i = 0; i < pText.Length; i++)
                {
                    pZeichen = pText.Substring(i, 1);

                    if (pZeichen == "#")
                    {
                        pProtect = !pProtect;
                        if (pProtect)
                        {
                            // Herausfinden, ob Anfang
                            nVAnfang = i;
                        }
                        else
                        {
                            // oder Ende der Variablen
                            nVEnde = i;
                            // Adds the whole placeholder including both '#'; an unpaired last '#'
                            // is not counted and stays in the plain text length.
                            nZaehler = nZaehler + ((nVEnde - nVAnfang) + 1);
                        }
                    }
                }

                // Textlänge ohne Variablen
                nZaehler = pText.Length - nZaehler;

                // Zähle die Zeichen der Variablenattribute
                foreach (NcTextAttribut xTA in this.mTextAttributListe)
                {
                    xLaengeAttribut = xLaengeAttribut + xTA.MaximaleAnzahlZeichen;
                }

                // Every attribute in the list is summed, the selected one included, so callers
                // pass only the change as extra length.
                xLaengeGesamt = nZaehler + xLaengeAttribut + pZusaetzlicheLaenge;

                return xLaengeGesamt;
            }
            else
            {
                return 0;
            }
        }

        // Prüfe die Gesamtlänge für die max. erlaubte Textlänge
        public bool PruefeGesamtLaenge(int pMaxLaenge, int pZusaetzlicheLaenge)
        {
            // Same total as GetGesamtLaenge, compared with mMaxTextLaenge rather than pMaxLaenge;
            // always true while matchcode settings are off.
            if (this.mMatchcodeEinstellungenAktivieren)
            {
                int xLaengeText = this.rtxText.Text.Length;
                int xLaengeAttribut = 0;
                int xLaengeGesamt = 0;

                // ermittle die aktuelle Textlänge ohne Variablen
                string pText = this.rtxText.Text;
                string pZeichen = "";
                bool pProtect = false;

                int nZaehler = 0;
                int nVAnfang = 0;
                int nVEnde = 0;

                for (int i = 0; i < pText.Length; i++)
                {
                    pZeichen = pText.Substring(i, 1);

                    if (pZeichen == "#")
                    {
                        pProtect = !pProtect;
                        if (pProtect)
                        {
                            // Herausfinden, ob Anfang
                            nVAnfang = i;
                        }
                        else
                        {
                            // oder Ende der Variablen
                            nVEnde = i;
                            nZaehler = nZaehler + ((nVEnde - nVAnfang) + 1);
                        }
                    }
                }

                // Textlänge ohne Variablen
                nZaehler = pText.Length - nZaehler;

                // Zähle die Zeichen der Variablenattribute
                foreach (NcTextAttribut xTA in this.mTextAttributListe)
                {
                    xLaengeAttribut = xLaengeAttribut + xTA.MaximaleAnzahlZeichen;
                }

                xLaengeGesamt = nZaehler + xLaengeAttribut + pZusaetzlicheLaenge;

                // Reaching the limit counts as too long: with maximum 50, a total of 49 passes and
                // 50 fails.
                if (xLaengeGesamt >= this.mMaxTextLaenge)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return true;
            }
        }

        // Fügt eine Variable in die Freitextzeile ein
        public void EinfuegenVariable(string pVariable)
        {
            // Prüfe, ob noch genügend Zeichen für die Variable aufgebracht werden kann
            if (!this.PruefeGesamtLaenge(this.mMaxTextLaenge, (int)this.nudZeichenBegrenzung.Value))
            {
                // Zeige Warnmeldung an
                MessageBox.Show(string.Format(Texte.ID_165, this.mMaxTextLaenge));
                return;
            }

            // The length check above uses the spinner's current value as extra length, while the
            // new attribute is stored with limit 0.
            this.AktualisiereVariablenListe();

            // Starting point for the search below that finds the inserted placeholder in the new
            // text.
            int pPosition = this.rtxText.SelectionStart + 2;
            string xVariable = pVariable;

            // Formatiere Variable in rtfTextFeld
            xVariable = xVariable.Replace(" -> ", ";");
            string[] xVar = xVariable.Split(';');
            // Same display format as when loading: "Group -> Name" becomes "#Name#".
            xVariable = string.Format("#{0}#", xVar[1]);

            // Prüfe, ob die Variable innerhalb eines geschützten Variablen-Bereich eingefügt wird
            int xA = this.rtxText.SelectionStart;
            string xB = this.rtxText.Text;

            if (xA != 0 && xA < xB.Length)
            {
                // The caret lies between two adjacent placeholders, so the '#' at the caret is
                // unprotected for the insert and protected again once it has moved behind the new
                // placeholder.
                if (xB.Substring(xA - 1, 1) == "#" && xB.Substring(xA, 1) == "#")
                {
                    // Wenn ja, entferne Schutz
                    this.rtxText.Select(xA, 1);
                    this.rtxText.SelectionProtected = false;
                    this.rtxText.Select(xA, 0);

                    // Füge Variable ein
                    this.rtxText.SelectedText = xVariable;

                    this.rtxText.Select(xA + xVariable.Length, 1);
                    this.rtxText.SelectionProtected = true;
                }
                else
                {
                    this.rtxText.SelectedText = xVariable;
                }
            }
            else
            {
                this.rtxText.SelectedText = xVariable;
            }

            // Wird variable geschrieben
            if (xA == 0 && xA < xB.Length)
            {
                // Handles the caret at the start of the text in front of a placeholder,
                // unprotecting and re-protecting that placeholder's first '#' around the insert.
                if (xA == 0 && xB.Substring(xA, 1) == "#")
                {
                    this.rtxText.Select(xA, 1);
                    this.rtxText.SelectionProtected = false;

                    this.rtxText.Select(xA, 0);

                    this.rtxText.SelectedText = xVariable;

                    this.rtxText.Select(xA + xVariable.Length, 1);
                    this.rtxText.SelectionProtected = true;
                }
            }

            // Variable formatieren
            string vLauftext = this.rtxText.Text;

            // Nothing to mark when the text is empty.
            if (string.IsNullOrEmpty(vLauftext))
            {
                return;
            }

            // Ermittle den Variablenanfang
            do
            {
                // Walks left from old caret + 2 to the opening '#' and then right to the closing
                // one. Example: empty box, caret 0, "#Name#" inserted: 2 goes to 1 and to 0 ('#'),
                // then right to 5, so characters 0 to 5 become gray and protected.
                pPosition--;
            }
            while (vLauftext.Substring(pPosition, 1) != "#");

            int vVarAnfang = pPosition;

            // Ermitle das Variablenende
            do
            {
                pPosition++;
            }
            while (vLauftext.Substring(pPosition, 1) != "#");

            int vVarEnde = pPosition;

            this.rtxText.Select(vVarAnfang, (vVarEnde - vVarAnfang) + 1);
            this.rtxText.SelectionBackColor = Color.LightGray;

            this.rtxText.Select(vVarAnfang, (vVarEnde - vVarAnfang) + 1);
            this.rtxText.SelectionProtected = true;
        }

        // Ermittelt die Variablenposition
        public int GetVariablenPosition()
        {
            // Ermittle die Variablenposition
            string f1 = this.rtxText.Text;
            // Maps the caret to a list index: each placeholder before the caret holds two '#'.
            // Example "A#x#B#y#C" with the caret at 5: "A#x#B" has 2 '#', (3 - 1) / 2 = 1; with
            // the caret inside "#y#" at 7 there are 3 '#', and integer division still gives 1.
            f1 = f1.Substring(0, this.rtxText.SelectionStart);

            // Nun Verbindung zur Textkettenliste herstellen
            string[] p = f1.Split('#');
            int pVarPosition = p.Length;
            pVarPosition = (pVarPosition - 1) / 2;

            return pVarPosition;
        }

        // Event-Methode, die nach Mausklick innerhalb der Freitextzeile ausgelöst wird
        private void rtxText_Click(object sender, EventArgs e)
        {
            int xA = 0;

            int xB = 0;
            int xC = 0;

            string xD = "";

            // Ermittle die Cursorposition
            xA = this.rtxText.SelectionStart;

            // Prüfe, ob der Mauscursor am Textanfang vor einer Variablen geklickt hat
            xD = this.rtxText.Text;
            // A click at the very start in front of a placeholder, or between two adjacent
            // placeholders, changes nothing, because those positions touch protected text without
            // being inside a variable.
            if (xA == 0 && xA < xD.Length)
            {
                if (xD.Substring(xA, 1) == "#")
                {
                    return;
                }
            }

            // Prüfe, ob der Mauscursor zwischen zwei Variablen geklickt hat
            if (xA != 0 && xA < xD.Length)
            {
                if (xD.Substring(xA - 1, 1) == "#" && xD.Substring(xA, 1) == "#")
                {
                    return;
                }
            }

            // Wenn die Variable aktiv gemacht wurde,
            // dann mache die Aktiven Checkboxen inaktiv
            // und zeige die dementsprechende Variable an
            xA = this.rtxText.SelectionStart + 2;

            // The search for the placeholder's bounds starts two characters past the caret.
            xD = this.rtxText.Text;

            // Prüfe, ob Variablen geschützt wurden
            if (this.rtxText.SelectionProtected)
            {
                // Mode and index are set before the controls below are filled, so the settings
                // handlers act on the selected attribute.
                this.mVariablenModus = true;

                // Aktualisiere Variablennummer
                this.mVariableNr = this.GetVariablenPosition();

                // wenn Variable über Mausklick aktivier wurde
                try
                {
                    // Walks left to the opening '#' and right to the closing one; example "#Name#"
                    // with the caret at 1 gives bounds 0 and 5. An out-of-range index ends the
                    // search and leaves the bounds at 0.
                    do
                    {
                        xA--;
                    }
                    while (xD.Substring(xA, 1) != "#");

                    xB = xA;

                    do
                    {
                        xA++;
                    }
                    while (xD.Substring(xA, 1) != "#");

                    xC = xA;
                }
                catch { }

                // Selects the whole placeholder, so the caret moves to its opening '#' and
                // GetVariablenPosition then counts only the placeholders before it.
                this.rtxText.Select(xB, (xC - xB) + 1);

                // Prüfe, ob der Variablenschutz aufgehoben wurde, 
                // wenn nicht, dann setze Cursor an Textanfang.
                if (!this.rtxText.SelectionProtected || (this.rtxText.SelectionLength < 3))
                {
                    // If the span is not protected or shorter than three characters, the caret
                    // goes back to 0, and the index below becomes 0.
                    this.rtxText.Select(0, 0);
                }

                // Setting Checked below raises only CheckedChanged, not Click, so loading the
                // settings does not write them back into the attribute.
                int vTAPosition = this.GetVariablenPosition();

                // Prüfe, welche Zeichenschreibweise vorhanden ist
                if (this.mTextAttributListe[vTAPosition].ZeichenSchreibweise == NeTextAttributZeichenSchreibweise.Gross)
                {
                    this.rbGross.Checked = true;
                }
                if (this.mTextAttributListe[vTAPosition].ZeichenSchreibweise == NeTextAttributZeichenSchreibweise.Klein)
                {
                    this.rbKlein.Checked = true;
                }
                if (this.mTextAttributListe[vTAPosition].ZeichenSchreibweise == NeTextAttributZeichenSchreibweise.Normal)
                {
                    this.rbNormal.Checked = true;
                }

                this.lbxVariablen.Text = this.mTextAttributListe[vTAPosition].VariablenText;
                // Can raise ValueChanged, which then runs with mVariablenModus and mVariableNr
                // already set for this attribute.
                this.nudZeichenBegrenzung.Value = this.mTextAttributListe[vTAPosition].MaximaleAnzahlZeichen;

                // Setzte die Matchcodefelder auf Enable
                this.pnlMatchcodeEinstellungen.Enabled = true;
                // In variable mode only the settings and the delete button work; adding is blocked
                // until a click outside a placeholder.
                this.btnAddVariable.Enabled = false;
                this.btnLoescheVariable.Enabled = true;
                this.lbxVariablen.Enabled = false;

                // Prüfe, welcher Dezimaltrenner eingestellt ist
                if (this.mTextAttributListe[vTAPosition].DezimalTrenner == NeDezimalTrenner.Punkt)
                {
                    this.rbPunkt.Checked = true;
                }
                else
                {
                    this.rbKomma.Checked = true;
                }
            }
            else
            {
                // Mode is cleared before the spinner is reset to 0, so the ValueChanged handler
                // only raises TextChanged and changes no attribute.
                this.mVariablenModus = false;
                this.mVariableNr = -1;

                // Defaubt setzung der Matchcodfelder
                this.rbNormal.Checked = true;
                this.nudZeichenBegrenzung.Value = 0;
                if (this.lbxVariablen.Items.Count != 0)
                {
                    this.lbxVariablen.SelectedIndex = 0;
                }

                this.pnlMatchcodeEinstellungen.Enabled = false;
                this.btnAddVariable.Enabled = true;
                this.btnLoescheVariable.Enabled = false;
                this.lbxVariablen.Enabled = true;
            }
        }

        // Event-Methode, das die Variable aus der Freistextzeile löscht
        private void btnLoescheVariable_Click(object sender, EventArgs e)
        {
            // Unprotects the current selection, normally the placeholder selected by rtxText_Click
            // with the caret at its opening '#'.
            this.rtxText.SelectionProtected = false;
            if (this.ZeichenZaehlen(this.rtxText.SelectedText, '#') == 2)
            {
                // The attribute is removed only when the selection holds exactly two '#'.
                this.mTextAttributListe.RemoveAt(this.GetVariablenPosition());
                this.mVariableNr = -1;
            }
            // Cut removes the selection through the clipboard, so the clipboard contents are
            // replaced; the attribute list entry is removed above.
            this.rtxText.Cut();
            this.TextChangedEventHandler(sender, e);
        }

        #region MatchcodeEinstellungen

        // Event-Methode, ausgelöst bei Doppelklick auf die Variable aus der Variablenliste
        private void lbxVariablen_DoubleClick(object sender, EventArgs e)
        {
            this.EinfuegenVariable(this.lbxVariablen.Text);
            this.TextChangedEventHandler(sender, e);
        }

        // Event-Methode, die nach Änderung des Werts in der Steuerungsbox 
        // 'Zeichenbegrenzung' auslöst.
        private void nudZeichenBegrenzung_ValueChanged(object sender, EventArgs e)
        {
            // Outside variable mode a value change only raises TextChanged.
            if (this.mVariablenModus && this.mVariableNr != -1)
            {
                // Difference between new and stored limit: old 10, new 15 gives 5, which is
                // checked as extra length because the total already holds the old 10.
                int xZeichenLaenge = (int)this.nudZeichenBegrenzung.Value - this.mTextAttributListe[this.mVariableNr].MaximaleAnzahlZeichen;
                // This works out to the old limit, so a refused increase restores the stored
                // limit to what it was before.
                int xNeuerZeichenSaveWert = (int)this.nudZeichenBegrenzung.Value - xZeichenLaenge;

                // Prüfe, ob der Text die max. Anzahl von Zeichen überschreitet
                if (!this.PruefeGesamtLaenge(this.mMaxTextLaenge, xZeichenLaenge))
                {
                    MessageBox.Show(Texte.ID_166);
                    // Setting Value back re-enters this handler with a difference of 0 before the
                    // stored limit is restored below.
                    this.nudZeichenBegrenzung.Value = xNeuerZeichenSaveWert;
                    this.mTextAttributListe[this.mVariableNr].MaximaleAnzahlZeichen = xNeuerZeichenSaveWert;
                    return;
                }

                // Only the selected attribute is updated, which later changes the totals of the
                // length checks.
                this.mTextAttributListe[this.mVariableNr].MaximaleAnzahlZeichen = (int)this.nudZeichenBegrenzung.Value;
            }
            // Also reached after a refused change through the re-entry caused by resetting Value.
            this.TextChangedEventHandler(sender, e);
        }

        private void nudZeichenBegrenzung_Click(object sender, EventArgs e)
        {
        }

        // Event-Methode, die nach Anklicken des Option Controls 'Normal' auslöst.
        private void rbNormal_Click(object sender, EventArgs e)
        {
            // Click handlers store the case for the selected attribute only; programmatic Checked
            // changes in rtxText_Click do not reach them.
            if (this.mVariablenModus && this.mVariableNr != -1)
            {
                this.mTextAttributListe[this.mVariableNr].ZeichenSchreibweise = NeTextAttributZeichenSchreibweise.Normal;
            }
        }

        // Event-Methode, die nach Anklicken des Option Controls 'Gross' auslöst.
        private void rbGross_Click(object sender, EventArgs e)
        {
            if (this.mVariablenModus && this.mVariableNr != -1)
            {
                this.mTextAttributListe[this.mVariableNr].ZeichenSchreibweise = NeTextAttributZeichenSchreibweise.Gross;
            }
        }

        // Event-Methode, die nach Anklicken des Option Controls 'Klein' auslöst.
        private void rbKlein_Click(object sender, EventArgs e)
        {
            if (this.mVariablenModus && this.mVariableNr != -1)
            {
                this.mTextAttributListe[this.mVariableNr].ZeichenSchreibweise = NeTextAttributZeichenSchreibweise.Klein;
            }
        }

        // Zählt die Anzahl von bestimmten Zeichen
        private int ZeichenZaehlen(string pSuchText, char pSuchzeichen)
        {
            // Counts by splitting: "#x#" splits into 3 parts, so 2; an empty string gives 0.
            int pZaehler = 0;

            string[] pNachher = pSuchText.Split(pSuchzeichen);
            pZaehler = pNachher.Length - 1;

            return pZaehler;
        }

        // Event-Methode, die nach Anklicken des Option Controls 'Punkt' auslöst.
        private void rbPunkt_Click(object sender, EventArgs e)
        {
            // Stores the point separator for the selected attribute; it has no effect outside
            // variable mode.
            if (this.mVariablenModus && this.mVariableNr != -1)
            {
                this.mTextAttributListe[this.mVariableNr].DezimalTrenner = NeDezimalTrenner.Punkt;
            }
        }

        // Event-Methode, die nach Anklicken des Option Controls 'Komma' auslöst.
        private void rbKomma_Click(object sender, EventArgs e)
        {
            if (this.mVariablenModus && this.mVariableNr != -1)
            {
                // Stores the comma separator for the selected attribute; it has no effect outside
                // variable mode.
                this.mTextAttributListe[this.mVariableNr].DezimalTrenner = NeDezimalTrenner.Komma;
            }
        }

        #endregion

        private void NcTextKonfiguratorView_Load(object sender, EventArgs e)
        {
            // With no variables loaded when the control loads, the list and both buttons stay
            // disabled.
            if (this.lbxVariablen.Items.Count == 0)
            {
                this.lbxVariablen.Enabled = false;
                this.btnAddVariable.Enabled = false;
                this.btnLoescheVariable.Enabled = false;
            }
        }
    }
}
