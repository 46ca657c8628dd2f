using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using System.Text.RegularExpressions;
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.General.Attribute;

namespace GalmeVio.Framework.GUI.Textkonfigurator
{
    public partial class NcTextKonfiguratorView : UserControl
    {
        #region Eigenschaften

        /// <summary>
        /// Textkonfigurator
        /// </summary>
        public NcTextKonfigurator TextKonfigurator { get { return mTextKonfigurator; } }

        #endregion

        #region Membervariablen

        private NcTextKonfigurator mTextKonfigurator;
        private NcFunktionenView mFunktionenView;
        private Boolean mInitialisiert;

        #endregion 

        #region Ereignisse

        public event EventHandler TextChanged;

        #endregion
        
        #region Konstruktoren

        /// <summary>
        /// Konstruktor NcTextKonfiguratorView
        /// </summary>
        public NcTextKonfiguratorView()
        {
            // Controls are created first because Initialisieren fills the tree, sets the text and
            // toggles the button, and all of these need existing controls.
            this.InitializeComponent();

            // A new, empty configurator is created here, so the tree and the text start empty
            // unless variables are added later through its event.
            mTextKonfigurator = new NcTextKonfigurator();

            this.Initialisieren();
        }

        /// <summary>
        /// Konstruktor NcTextKonfiguratorView
        /// </summary>
        /// <param name="pTextKonfigurator">NcTextKonfigurator</param>
        public NcTextKonfiguratorView(NcTextKonfigurator pTextKonfigurator)
        {
            this.InitializeComponent();

            // The passed configurator is kept and shared, not copied. Its events are subscribed in
            // Initialisieren, and its existing variables and attributes are shown at once.
            mTextKonfigurator = pTextKonfigurator;

            this.Initialisieren();
        }

        #endregion

        #region Ereignishandler

        /// <summary>
        /// Ereignishandler TreeView-ItemSelected
        /// Die Methode wird bei Änderung des ausgewählten Elementes
        /// im TreeView ausgeführt
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Ereignisargumente</param>
        private void tvVariablen_AfterSelect(Object sender, TreeViewEventArgs e)
        {
            // Wenn kein Element ausgewähtl ist oder das ausgewählte Element über keinen Parent verfügt
            // wird der Variablen-Hinzufügen-Button deaktiviert
            if (e == null || e.Node == null || e.Node.Parent == null)
            {
                this.btnVariableHinzufuegen.Enabled = false;
                return;
            }
            this.btnVariableHinzufuegen.Enabled = true;
        }

        /// <summary>
        /// Ereignishandler Variablen-TreeView-MouseDoubleClick
        /// Die Methode wird bei Doppelklick auf einem der Elemente
        /// des Variablen-TreeView ausgeführt
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Ereignisargumente</param>
        private void tvVariablen_MouseDoubleClick(Object sender, MouseEventArgs e)
        {
            // Variable in den Text einfügen
            this.VariableEinfuegen();
        }


        /// <summary>
        /// Ereignishandler Variablen-Hinzufügen-Button-Click
        /// Die Methode wird bei Klick auf den Variablen-Hinzufügen-Button ausgeführt
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Ereignisargumente</param>
        private void btnVariableHinzufuegen_Click(Object sender, EventArgs e)
        {
            // Variable in den Text einfügen
            this.VariableEinfuegen();
        }

        /// <summary>
        /// Ereignishandler Mehrzeilige Texte Erlauben
        /// Die Methode wird bei Änderung der Eigenschaft Mehrzeilige Texte erlauben ausgeführt
        /// </summary>
        private void MehrzeiligeTexteErlaubenEvent()
        {
            // WordWrap simply follows the configurator flag. The handler is also called once at
            // the end of initialization so the initial state is applied.
            if (!mTextKonfigurator.MehrzeiligeTexteErlauben)
            {
                this.rtbText.WordWrap = false;
            }
            else
            {
                this.rtbText.WordWrap = true;
            }
        }

        /// <summary>
        /// Ereignishandler Text-Geändert
        /// Wird bei Änderungen im Textfeld ausgeführt.
        /// Löst das Ereignis Text-Geändert aus.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Ereignisargumente</param>
        private void rtbText_TextChanged(object sender, EventArgs e)
        {
            // AttributesToText sets rtbText.Text during Initialisieren. This guard keeps that
            // programmatic load from raising TextChanged before mInitialisiert is set.
            if (!this.mInitialisiert) return;

            if (this.TextChanged != null)
                this.TextChanged(this, null);
        }

        /// <summary>
        /// Ereignishandler Funktionen-Hinzufügen-Button-Click
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Ereignisargumente</param>
        private void btnFunktionenHinzufuegen_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks. SelectedPrototyp is read only after the dialog closes, and null
            // means nothing was chosen.
            mFunktionenView.ShowDialog();

            if (mFunktionenView.SelectedPrototyp != null)
            {
                NcAttributPrototyp lSelectedPrototyp = mFunktionenView.SelectedPrototyp;
                int idx = this.rtbText.SelectionStart;
                // Assigning Text resets the caret, so the insert position is saved first. The
                // caret is then placed after the inserted text. Any selected text is kept, not
                // replaced.
                this.rtbText.Text = this.rtbText.Text.Insert(idx, lSelectedPrototyp.PrototypenText);
                this.rtbText.SelectionStart = idx + lSelectedPrototyp.PrototypenText.Length;
            }
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Initialisieren
        /// </summary>
        private void Initialisieren()
        {
            // Registrierung Ereignis VariablenHinzugefuegt
            mTextKonfigurator.VariablenHinzugefuegtEvent += VariableLaden;

            // Registrierung Ereignis KonfigurationGeladen
            mTextKonfigurator.KonfigurationGeladenEvent += AttributesToText;

            // Registrierung Ereignis KonfigurationSpeichern
            mTextKonfigurator.KonfigurationSpeichernEvent += TextToAttributes;

            // Registrierung Ereignis MehrzeiligeTexteErlauben
            mTextKonfigurator.MehrzeiligeTexteErlaubenEvent += MehrzeiligeTexteErlaubenEvent;

            // Variablen-Hinzufügen-Button Status laden
            this.tvVariablen_AfterSelect(null, null);

            // Variablen laden
            foreach (NcVariablenContainer lVariablenContainer in this.mTextKonfigurator.Variablen)
            {
                // Existing variables are loaded here because the VariablenHinzugefuegtEvent
                // subscription above covers only variables added later.
                this.VariableLaden(lVariablenContainer);
            }

            // Variablen-Text laden
            this.AttributesToText();

            // MehrzeiligeTexteErlauben-Eigenschaft behandeln
            this.MehrzeiligeTexteErlaubenEvent();

            // Prototypenliste befüllen
            List<NcAttributPrototyp> lPrototypen = new List<NcAttributPrototyp>();

            // Placeholder instances exist only to read their Prototypen lists. The resulting list
            // order is the order shown in the function dialog.
            NcTextAttribut lTextAttributPrototyp = new NcTextAttribut("");

            lPrototypen.AddRange(lTextAttributPrototyp.Prototypen);

            NcToAttribut lToAttributPrototyp = new NcToAttribut("", "");

            lPrototypen.AddRange(lToAttributPrototyp.Prototypen);

            NcIFAttribut lIFAttributPrototyp = new NcIFAttribut();

            lPrototypen.AddRange(lIFAttributPrototyp.Prototypen);

            NcDateFormatAttribut lDateFormatAttributPrototyp = new NcDateFormatAttribut();

            lPrototypen.AddRange(lDateFormatAttributPrototyp.Prototypen);

            NcKonstantenAttribut lKonstantenAttributPrototyp = new NcKonstantenAttribut();

            lPrototypen.AddRange(lKonstantenAttributPrototyp.Prototypen);

            this.mFunktionenView = new NcFunktionenView(lPrototypen);

            // This is set last so that TextChanged is forwarded only for edits made after the view
            // is fully set up.
            this.mInitialisiert = true;
        }

        /// <summary>
        /// VariableLaden
        /// </summary>
        /// <param name="pVariablenContainer">VariablenContainer</param>
        private void VariableLaden(NcVariablenContainer pVariablenContainer)
        {
            // TreeNode für das Übergebene VariablenContainer-Objekt anlegen
            NcTreeNode lRootTreeNode = new NcTreeNode();
            // Tk must be non-null here. A container built from a To only would throw at this
            // point.
            Type ltkType = pVariablenContainer.Tk.GetType();
            String ltkTypeCleanName = ltkType.Name;

            // Wird als Instanz der Name des übergebenen Objektes verwendet,
            // wird dieser geprüft ob ein InstanzType-Attribut vorhanden ist.
            // Falls diese vorhanden ist, wird dieser Wert als Anzeigetext
            // verwendet.
            if (pVariablenContainer.Instanz != null && 
                !String.IsNullOrEmpty(pVariablenContainer.Instanz.ToString()))
            {
                // The enum value's name is used to look up its declaring field, which may carry an
                // NaFeldInformation display name. Without one, the plain enum name is shown.
                FieldInfo fieldInfo = pVariablenContainer.Instanz.Value.GetType().GetField(pVariablenContainer.Instanz.Value.ToString());
                NaFeldInformation[] lInstanzName = (NaFeldInformation[])fieldInfo.GetCustomAttributes(typeof(NaFeldInformation), false);

                if (lInstanzName != null && lInstanzName.Length > 0)
                {
                    lRootTreeNode.Text = lInstanzName[0].AngezeigterName;
                }
                else
                {
                    lRootTreeNode.Text = pVariablenContainer.Instanz.ToString();

                }

                // VariablenText stays the raw enum name even when a display name is shown. It must
                // match the instance part that AnzeigeTextErstellen and TOAttributeErmitteln write
                // into the text.
                lRootTreeNode.VariablenText = pVariablenContainer.Instanz.ToString();
                lRootTreeNode.Name = ltkTypeCleanName;
            }
            else
            {
                // Without an instance, the type name minus "NcTk" is both the label and the
                // variable text. For example, a type NcTkX gives "X". TOAttributeErmitteln strips
                // the same prefix, so both sides must stay in step.
                lRootTreeNode.Text = ltkTypeCleanName.Replace("NcTk", "");
                lRootTreeNode.VariablenText = lRootTreeNode.Text;
                lRootTreeNode.Name = ltkTypeCleanName;
            }

            // TKs durchlaufen, alle Felder mit den TreeNodes hinzufügen
            PropertyInfo[] lPropertyInfos = ltkType.GetProperties();

            foreach (PropertyInfo lPropertyInfo in lPropertyInfos)
            {
                // Wenn die Eigenschaft ein NeToMemberStatus-Typ ist,
                // wird diese dem RootNode hinzugefügt
                if (lPropertyInfo.PropertyType == typeof(NeToMemberStatus))
                {
                    // Only properties typed NeToMemberStatus become selectable fields, and only
                    // when their current status is Gesetzt or Transferieren. Any other status hides the
                    // field.
                    NeToMemberStatus lStatus = (NeToMemberStatus)lPropertyInfo.GetValue(pVariablenContainer.Tk, null);

                    if (lStatus == NeToMemberStatus.Gesetzt || lStatus == NeToMemberStatus.Transferieren)
                    {
                        NcTreeNode lChildTreeNode = new NcTreeNode();
                        lChildTreeNode.Name = lPropertyInfo.Name;

                        NaFeldInformation[] lFeldName = (NaFeldInformation[])lPropertyInfo.GetCustomAttributes(typeof(NaFeldInformation), false);

                        if (lFeldName.Length > 0)
                        {
                            // VariablenText is always the property name, whatever the display
                            // name. The parser matches on property names.
                            lChildTreeNode.VariablenText = lChildTreeNode.Name;
                            lChildTreeNode.Text = lFeldName[0].AngezeigterName;
                        }
                        else
                        {
                            lChildTreeNode.VariablenText = lChildTreeNode.Name;
                            lChildTreeNode.Text = lChildTreeNode.Name;
                        }

                        // Kindelement dem Elternelement hinzufügen
                        lRootTreeNode.Nodes.Add(lChildTreeNode);
                    }
                }

            }

            // Wurden Kindelemente hinzugefügt, wird die Elternelement dem TreeView hinzugefügt
            if (lRootTreeNode.Nodes.Count > 0)
            {
                // Dem TreeView den RootNode hinzufügen
                this.tvVariablen.Nodes.Add(lRootTreeNode);
            }
        }

        /// <summary>
        /// Variable im Text (RichTextBox) an der Cursorposition einfügen
        /// </summary>
        private void VariableEinfuegen()
        {
            // Sicherstellen, dass der selektierte Knoten ein Kindelement darstellt
            if (this.tvVariablen.SelectedNode == null || this.tvVariablen.SelectedNode.Parent == null) return;

            // Zum Hinzufügen ausgewählte Variable holen
            String lTextZuEinfuegen = String.Format("#{0}->{1}#", 
                (tvVariablen.SelectedNode.Parent as NcTreeNode).VariablenText,
                (tvVariablen.SelectedNode as NcTreeNode).VariablenText);

            // Variable an der Cursorposition im RichTextBox-Text einfügen
            int idx = this.rtbText.SelectionStart;
            // The inserted token has the form "#Variable->Feld#", for example "#X->Name#".
            // TOAttributeErmitteln looks for exactly this text.
            this.rtbText.Text = this.rtbText.Text.Insert(idx, lTextZuEinfuegen);
            this.rtbText.SelectionStart = idx + lTextZuEinfuegen.Length;
        }

        /// <summary>
        /// The editor text is rebuilt by concatenating each attribute's display text in list order.
        /// Attributes with an empty display text add nothing.
        /// </summary>
        private void AttributesToText()
        {
            // TextDarstellung aus den Attributen werden zusammengefügt
            String lTextDarstellung = String.Empty;

            foreach (NcAttribut lAttribut in this.mTextKonfigurator.Attribute)
            {
                // TextDarstellung
                String lAttributTextDarstellung = lAttribut.AnzeigeTextErstellen();

                if (!String.IsNullOrEmpty(lAttributTextDarstellung))
                {
                    lTextDarstellung = String.Format("{0}{1}", lTextDarstellung, lAttributTextDarstellung);
                }
            }

            this.rtbText.Text = lTextDarstellung;
        }


        /// <summary>
        /// Attribute-Aufbau vom Text-Inhalt
        /// </summary>
        internal void TextToAttributes()
        {
            // Attribute löschen
            this.mTextKonfigurator.AlleAttributeLoeschen();

            // Attribute anhand des Textinhalts ermitteln
            String lText = this.rtbText.Text;
            // Parsing reads the editor text as it is right now, including unsaved edits.
            List<NcAttribut> lAttribute = this.TextToAttributes(lText);

            foreach (NcAttribut lAttribut in lAttribute)
            {
                // Inserting at the current Count appends, so the attributes keep their text order.
                // The configurator was cleared first, so nothing old remains in between.
                this.mTextKonfigurator.AttributEinfuegen(lAttribut, this.mTextKonfigurator.Attribute.Count);
            }
        }

        /// <summary>
        /// Attribute ermitteln
        /// </summary>
        /// <param name="pText">Text</param>
        /// <returns>NcAttribute</returns>
        internal List<NcAttribut> TextToAttributes(String pText)
        {
            // Gesamt-Text-Abschnitte
            List<Object> lTextAbschnitte = new List<Object>();

            // IF-Attribute ermitteln
            lTextAbschnitte = IFAttributeErmitteln(pText);

            // DateFormat-Attribute ermitteln
            this.DateFormatAttributeErmitteln(ref lTextAbschnitte);

            // NcTo-Attribute ermitteln
            this.TOAttributeErmitteln(ref lTextAbschnitte);

            // Konstanten (Now) ermitteln
            this.KonstantenErmitteln(ref lTextAbschnitte);

            // Text-Attribute ermitteln
            List<NcAttribut> lAttribute = TextAttributeErmitteln(lTextAbschnitte);

            // Ergebnis-Liste zurückliefern
            return lAttribute;
        }

        /// <summary>
        /// Text-Attribute ermitteln
        /// aus dem bisher ermittelten Text-Abschnitten
        /// </summary>
        /// <param name="tmpTextAbschnitte">List(Of Object)</param>
        private static List<NcAttribut> TextAttributeErmitteln(List<Object> tmpTextAbschnitte)
        {
            // Null and empty strings are skipped, so adjacent splits never produce empty text
            // attributes.
            List<NcAttribut> lAttribute = new List<NcAttribut>();

            // Textteile durchlaufen, NcAttribute holen und Texte in NcTextAttribute umwandeln
            for (int i = 0; i < tmpTextAbschnitte.Count; i++)
            {
                // Textabschnitt holen
                if (tmpTextAbschnitte[i] is NcAttribut)
                {
                    // Textabschnitt ist bereits ein Attribut -> Textabschnitt übernehmen
                    lAttribute.Add(tmpTextAbschnitte[i] as NcAttribut);
                }
                else if (tmpTextAbschnitte[i] is String && tmpTextAbschnitte[i] != null && !String.IsNullOrEmpty(tmpTextAbschnitte[i].ToString()))
                {
                    String lTextAbschnitt = tmpTextAbschnitte[i].ToString();

                    // Alle Return's durch Returns ersetzen
                    lTextAbschnitt = Regex.Replace(lTextAbschnitt, @"(?<!\r)\n", Environment.NewLine);

                    // Textabschnitt ist String -> Textabschnitt in Attribut umwandeln
                    NcTextAttribut lTextAttribut = new NcTextAttribut(lTextAbschnitt);
                    lAttribute.Add(lTextAttribut);
                }
            }
              

            // Liste zurückliefern
            return lAttribute;
        }

        /// <summary>
        /// NcTo-Attribute ermitteln
        /// aus dem bisher ermittelten Text-Abschnitten
        /// </summary>
        /// <param name="tmpTextAbschnitte">List(Of Object)</param>
        private void TOAttributeErmitteln(ref List<Object> tmpTextAbschnitte)
        {
            // NcVariablenContainer durchlaufen
            foreach (NcVariablenContainer lVariablenContainer in this.mTextKonfigurator.Variablen)
            {
                Type lType = lVariablenContainer.Tk.GetType();
                // "NcTk" is stripped as in VariableLaden, so the token built here equals the one
                // inserted from the tree.
                String lTypeCleanName = lType.Name.Replace("NcTk", "");

                // Definition der Variablen-Zeichenkette
                String lVariable = String.Empty;

                // Instanzname setzen
                if (lVariablenContainer.Instanz != null &&
                    !String.IsNullOrEmpty(lVariablenContainer.Instanz.ToString()))
                {
                    // With an instance, the token uses the instance name instead of the type name,
                    // matching the tree's VariablenText.
                    lVariable = lVariablenContainer.Instanz.ToString();
                }
                else
                {
                    lVariable = lTypeCleanName;
                }

                // Eigenschaften mit gesetzten Member-Status Transferieren und Gesetzt als NcToAttribute anlegen
                PropertyInfo[] lPropertyInfos = lType.GetProperties();

                foreach (PropertyInfo lPropertyInfo in lPropertyInfos)
                {
                    // Wenn die Eigenschaft ein NeToMemberStatus-Typ ist,
                    // wird diese dem RootNode hinzugefügt
                    if (lPropertyInfo.PropertyType == typeof(NeToMemberStatus))
                    {
                        NeToMemberStatus lStatus = (NeToMemberStatus)lPropertyInfo.GetValue(lVariablenContainer.Tk, null);

                        if (lStatus == NeToMemberStatus.Gesetzt || lStatus == NeToMemberStatus.Transferieren)
                        {
                            // Definiton des Feldnamens
                            String lFieldName = lPropertyInfo.Name;

                            // Additional Text
                            String lVariablenWert = String.Format("#{0}->{1}#", lVariable, lFieldName);

                            // Text-Abschnitte durchlaufen, jeden Text-Abschnitt (type = "String") auf NcTo-Attribute prüfen,
                            // bei den nicht-Text-Abschnitten (type "NcAttribut" wird der type genommen
                            // Wenn ein NcTo-Attribute ermittelt wird, wird der Text-Abschnitt durch die NcTo-Attribute aufgeteilt
                            List<Object> lTmpTextAbschnitte = new List<Object>();

                            // Each field makes one pass over all sections. Strings split in one
                            // pass are searched again for the next field, while attributes are
                            // passed through unchanged.
                            foreach (Object lTextAbschnitt in tmpTextAbschnitte.ToList())
                            {
                                if (!(lTextAbschnitt is String))
                                {
                                    lTmpTextAbschnitte.Add(lTextAbschnitt);
                                }
                                else
                                {
                                    String lStringTextabschnitt = lTextAbschnitt.ToString();
                                    // Every occurrence of the token in the string becomes a
                                    // separate NcToAttribut carrying the container's instance.
                                    lTmpTextAbschnitte.AddRange(ToAttributeErmitteln(lStringTextabschnitt, lVariablenWert, lTypeCleanName, lFieldName, lVariablenContainer.Instanz));
                                }
                            }

                            // Textabschnte aktuallisieren
                            tmpTextAbschnitte = lTmpTextAbschnitte.ToList();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Konstanten-Attribute ermitteln
        /// aus dem bisher ermittelten Text-Abschnitten
        /// </summary>
        /// <param name="pTextAbschnitte">List(Of Object)</param>
        private void KonstantenErmitteln(ref List<Object> pTextAbschnitte)
        {
            // Textteile durchlaufen, NcAttribute holen und Texte in NcKonstantenAttribute umwandeln
            List<Object> lTmpTextAbschnitte = new List<Object>();

            // Only NeKonstanten.NOW is recognized. Other constants stay plain text.
            foreach (Object lTextAbschnitt in pTextAbschnitte.ToList())
            {
                if (!(lTextAbschnitt is String))
                {
                    lTmpTextAbschnitte.Add(lTextAbschnitt);
                }
                else
                {
                    lTmpTextAbschnitte.AddRange(KonstantenAttributeErmitteln(lTextAbschnitt.ToString(), NeKonstanten.NOW));
                }
            }

            // Textabschnte aktuallisieren
            pTextAbschnitte = lTmpTextAbschnitte.ToList();
        }

        /// <summary>
        /// Konstanten-Attribute ermitteln
        /// aus dem übergebenen Textabschnitt
        /// </summary>
        /// <param name="pText">String</param>
        private static List<Object> KonstantenAttributeErmitteln(String pText, NeKonstanten pKonstante)
        {
            List<Object> lTextAbschnitte = new List<Object>();

            // The enum formats as its name, so NOW gives the token "%NOW%".
            String lVariableNachher = String.Format("%{0}%", pKonstante);
            int lVariableNachherPos = pText.IndexOf(lVariableNachher);

            // If the text contains the %constant% token
            // so build the NcKonstanten attribut
            if (lVariableNachherPos >= 0)
            {
                // Text before the token is added only when it is non-empty, so a token at position
                // 0 adds no empty string.
                if (lVariableNachherPos > 0)
                {
                    String lStringBeforeFound = pText.Substring(0, lVariableNachherPos);
                    lTextAbschnitte.Add(lStringBeforeFound); // Before-Txt added
                }

                // Build the NcKonstantenAttribut
                NcKonstantenAttribut lAttribut = new NcKonstantenAttribut(pKonstante);
                lTextAbschnitte.Add(lAttribut); // Variable als Attribut added

                // Check if we have to add more additional Variables from the after attributed
                if (pText.Length > lVariableNachherPos + lVariableNachher.Length)
                {
                    String lStringBehindFound = pText.Substring((lVariableNachherPos + lVariableNachher.Length), (pText.Length - (lVariableNachherPos + lVariableNachher.Length)));
                    lTextAbschnitte.AddRange(KonstantenAttributeErmitteln(lStringBehindFound, pKonstante));
                }
            }
            else
            {
                lTextAbschnitte.Add(pText);
            }

            return lTextAbschnitte;
        }

        /// <summary>
        /// IF-Attribute ermitteln
        /// aus dem bisher ermittelten Text
        /// </summary>
        /// <param name="pText">String</param>
        private List<Object> IFAttributeErmitteln(String pText)
        {
            List<Object> pTextAbschnitte = new List<Object>();

            // Text-Abschnitt
            String lText = pText;

            NcIFAttribut lIFAttribut = null;

            // The loop searches again after each found IF block. It stops when nothing is found or
            // no text remains, and then the leftover text is added once.
            do
            {
                // Definition der Text-Abschnitte
                String pTextVorher = String.Empty;
                String pTextNachher = String.Empty;

                // Ermitteln des IF-Attributes mit seinen Unter-Attributen
                lIFAttribut = this.IFAttributErmitteln(lText, out pTextVorher, out pTextNachher);

                if (!String.IsNullOrEmpty(pTextVorher))
                {
                    pTextAbschnitte.Add(pTextVorher);
                }

                // Wenn ein IF-Attribut ermittelt wurde, NACH den IF-Attributen weitersuchen
                if (lIFAttribut != null)
                {
                    pTextAbschnitte.Add(lIFAttribut);
                    // Only the text after the block is searched next. The text before it was
                    // already added as pTextVorher.
                    lText = pTextNachher;
                }
                else if (lIFAttribut == null && !String.IsNullOrEmpty(lText))
                {
                    pTextAbschnitte.Add(lText);
                }
            } while (lIFAttribut != null && !String.IsNullOrEmpty(lText));

            return pTextAbschnitte;
        }

        /// <summary>
        /// IF-Attribut ermitteln
        /// aus dem bisher ermittelten Text
        /// </summary>
        /// <param name="pText">String</param>
        /// <param name="pTextVorher">String</param>
        /// <param name="pTextNachher">String</param>
        /// <returns>NcIFAttribut</returns>
        private NcIFAttribut IFAttributErmitteln(String pText, out String pTextVorher, out String pTextNachher)
        {
            pTextVorher = String.Empty;
            pTextNachher = String.Empty;

            // If-Then-Else-Block ermitteln
            Match lIFAttribut = Regex.Match(pText, @"\[if\]\[([^\]]*)\]([^\]]*)\[then\]\[([^\]]*)\](?:([^\]]*)\[else\]\[([^\]]*)\])?", RegexOptions.IgnoreCase);

            // If-Then-Block ermitteln
            if (!lIFAttribut.Success)
            {
                lIFAttribut = Regex.Match(pText, @"\[if\]\[([^\]]*)\]([^\]]*)\[then\]\[([^\]]*)\]", RegexOptions.IgnoreCase);
            }

            // If-Then-Else-Attribut ermittelt?
            if (!lIFAttribut.Success) return null;

            // If-Bedingung ermitteln
            String lIFAttributBlock = lIFAttribut.Value;
            // Condition, then and else are read back out of the matched block with lookarounds.
            // Because of the character class, each is the first bracket group after its keyword.
            Match lIFAttributBedingung = Regex.Match(lIFAttributBlock, @"(?<=\[if\]\[)([^\]]*)(?=\])", RegexOptions.IgnoreCase);
            
            // If-Bedingung ermittelt?
            if (!lIFAttributBedingung.Success) return null;

            // Then-Text ermitteln
            Match lIFAttributThen = Regex.Match(lIFAttributBlock, @"(?<=\[then\]\[)([^\]]*)(?=\])", RegexOptions.IgnoreCase);

            // Then-Ausdruck ermittelt?
            if (!lIFAttributThen.Success) return null;

            // Else-Text ermitteln
            Match lIFAttributElse = Regex.Match(lIFAttributBlock, @"(?<=\[else\]\[)([^\]]*)(?=\])", RegexOptions.IgnoreCase);

            // A missing else becomes an empty list of attributes, not null.
            String lIfAttributElseValue = String.Empty;

            if (lIFAttributElse.Success)
            {
                lIfAttributElseValue = lIFAttributElse.Value;
            }

            // Text vor dem ermittelten IF-Attribut ermitteln -> kann in einer neuen Textkonfigurator-Instanz analyiert werden
            if (lIFAttribut.Index > 0)
            {
                pTextVorher = pText.Substring(0, lIFAttribut.Index);
            }

            // pTextNachher stays empty when the block ends the text, which ends the caller's loop.
            if ((lIFAttribut.Index + lIFAttribut.Length) < pText.Length)
            {
                pTextNachher = pText.Substring(lIFAttribut.Index + lIFAttribut.Length);
            }

            // Unter-Attribute der vormals ermittelten If-Block-Bestandteile anlegen
            List<NcAttribut> lAttributeVonIFBedingung = new List<NcAttribut>();

            if (!String.IsNullOrEmpty(lIFAttributBedingung.Value))
            {
                // Each part is parsed with the full pipeline, so tokens, dates and constants
                // inside a condition or branch become nested attributes.
                lAttributeVonIFBedingung = this.TextToAttributes(lIFAttributBedingung.Value);
            }

            List<NcAttribut> lAttributeVonThen = new List<NcAttribut>();

            if (!String.IsNullOrEmpty(lIFAttributThen.Value))
            {
                lAttributeVonThen = this.TextToAttributes(lIFAttributThen.Value);
            }

            List<NcAttribut> lAttributeVonElse = new List<NcAttribut>();

            if (!String.IsNullOrEmpty(lIfAttributElseValue))
            {
                lAttributeVonElse = this.TextToAttributes(lIfAttributElseValue);
            }

            // IF-Attribut generieren und zurückliefern
            NcIFAttribut lIFAttributWert = new NcIFAttribut(lAttributeVonIFBedingung, lAttributeVonThen, lAttributeVonElse);
            return lIFAttributWert;
        }

        /// <summary>
        /// DateFormat-Attribute ermitteln
        /// aus dem bisher ermittelten Text-Abschnitten
        /// </summary>
        /// <param name="pTextAbschnitte">List(Of Object)</param>
        private void DateFormatAttributeErmitteln(ref List<Object> pTextAbschnitte)
        {
            // Neue Textabschnitte / Attribute
            List<Object> lNachherAbschnitte = new List<Object>();

            // Jeden Text-Abschnitt auf vorhandene DateFormat-Attribute überprüfen
            for (int i = 0; i < pTextAbschnitte.Count; i++)
            {
                if (!(pTextAbschnitte[i] is String))
                {
                    // Übergebene Textabschnitt ist bereits ein Attribut
                    lNachherAbschnitte.Add(pTextAbschnitte[i]);
                }
                else if (pTextAbschnitte[i] is String
                          && pTextAbschnitte[i] != null
                          && !String.IsNullOrEmpty(pTextAbschnitte[i].ToString()))
                {
                    // Übergebene Textabschnitt ist noch ein Textabschnitt

                    // Text-Abschnitt holen
                    String pText = pTextAbschnitte[i].ToString();

                    // Text-Abschnitt-Definitionen für vor und nach dem NC-Attribut
                    NcDateFormatAttribut pDateFormatAttribut = null;

                    // Text (Optional) vor und nach den definierten GalmeVio-Attributen
                    do
                    {
                        String lTextVorher = String.Empty;
                        String lTextNachher = String.Empty;

                        // Attribut und Text ermitteln
                        pDateFormatAttribut = DateFormatAttributErmitteln(pText, out lTextVorher, out lTextNachher);

                        // Falls ein Text vor dem NC-Attribut uafgedeckt wurde, diesen in den Textabschnitts-Container legen
                        if (!String.IsNullOrEmpty(lTextVorher))
                        {
                            lNachherAbschnitte.Add(lTextVorher);
                        }

                        // Wenn ein NC-Attribut ermittelt wurde, NACH den NC-Attributen weitersuchen
                        if (pDateFormatAttribut != null)
                        {
                            lNachherAbschnitte.Add(pDateFormatAttribut);
                            pText = lTextNachher;
                        }
                        else if (pDateFormatAttribut == null && !String.IsNullOrEmpty(pText))
                        {
                            lNachherAbschnitte.Add(pText);
                        }
                    } while (pDateFormatAttribut != null && !String.IsNullOrEmpty(pText));
                }
            }

            // Textabschnittsliste aktuallisieren
            pTextAbschnitte = lNachherAbschnitte;
        }

        /// <summary>
        /// DateFormat-Attribut ermitteln
        /// aus dem bisher ermittelten Text
        /// </summary>
        /// <param name="pText">String</param>
        /// <param name="pTextVorher">String</param>
        /// <param name="pTextNachher">String</param>
        /// <returns>NcDateFormatAttribut</returns>
        private NcDateFormatAttribut DateFormatAttributErmitteln(String pText, out String pTextVorher, out String pTextNachher)
        {
            // Definition Standard-Wert (should-be/ist) für Ausgabeparameter - wichtig für Rekursion!!
            pTextVorher = String.Empty;
            // Both out values are reset on every call, so a miss never hands back text from an
            // earlier iteration to the caller's loop.
            pTextNachher = String.Empty;

            // Regex-Ausdruck für DateFormat-Attribute-String definieren
            Match lDatumFormatMatch = Regex.Match(pText, @"\[date\]\[([^\]]*)\]([^\]]*)\[format\]\[([^\]]*)\]", RegexOptions.IgnoreCase);

            // Überprüfen ob der Regex-Ausdruck erfolgreich im String-Wert gefunden wird
            if (!lDatumFormatMatch.Success) return null;

            // Wenn die DateFormat-Attribute Definition gefunden wurde, Ergebnis-String holen
            String lDatumFormatErgebnis = lDatumFormatMatch.Value;

            // DateFormatAttribut-InnerText ermitteln
            Match lDatumFormatTextMatch = Regex.Match(lDatumFormatErgebnis, @"(?<=\[date\]\[)([^\]]*)(?=\])", RegexOptions.IgnoreCase);

            // Überprüfen ob der Regex-Ausdruck erfolgreich im String-Wert gefunden wird
            if (!lDatumFormatTextMatch.Success) return null;

            // DateFormatAttribute-Formatted-InnerText ermitteln
            String lDatumFormatFormattedText = lDatumFormatMatch.Value;

            Match lDatumFormatFormattedMatch = Regex.Match(lDatumFormatFormattedText, @"(?<=\[format\]\[)([^\]]*)(?=\])", RegexOptions.IgnoreCase);

            // Überprüfen ob der Regex-Ausdruck erfolgreich im String-Wert gefunden wird
            if (!lDatumFormatFormattedMatch.Success) return null;

            // Text vor dem DateFormat-Attribut ermitteln -> kann in einer neuen Textkonfigurator-Instanz analyiert werden
            if (lDatumFormatMatch.Index > 0)
            {
                pTextVorher = pText.Substring(0, lDatumFormatMatch.Index);
            }

            // Text nach dem DateFormat-Attribut ermitteln
            if ((lDatumFormatMatch.Index + lDatumFormatMatch.Length) < pText.Length)
            {
                pTextNachher = pText.Substring(lDatumFormatMatch.Index + lDatumFormatMatch.Length);
            }

            // Unter-Attribute der vormals ermittelten DateFormat-Block-Bestandteile anlegen
            List<NcAttribut> lAttributeVonDatumFormatText = new List<NcAttribut>();

            // lDatumFormatErgebnis is non-empty after a successful match, so the date part is
            // always parsed, even when it is empty.
            if (!String.IsNullOrEmpty(lDatumFormatErgebnis))
            {
                lAttributeVonDatumFormatText = this.TextToAttributes(lDatumFormatTextMatch.Value);
            }

            List<NcAttribut> lAttributeVonDatumFormatFormatted = new List<NcAttribut>();

            if (!String.IsNullOrEmpty(lDatumFormatFormattedText))
            {
                lAttributeVonDatumFormatFormatted = this.TextToAttributes(lDatumFormatFormattedMatch.Value);
            }

            // DateFormat-Attribut generieren und zurückliefern
            NcDateFormatAttribut lDatumFormatAttribut = new NcDateFormatAttribut(lAttributeVonDatumFormatText, lAttributeVonDatumFormatFormatted);
            return lDatumFormatAttribut;
            
        }

        /// <summary>
        /// Attribut-Ermittlung vom übergebenen String-Wert
        /// </summary>
        /// <param name="pText">NcText</param>
        /// <param name="pVariablenName">String</param>
        /// <param name="pToTyp">String</param>
        /// <param name="pToFeld">String</param>
        private static List<Object> ToAttributeErmitteln(String pText, String pVariablenName, String pToTyp, String pToFeld, Nullable<NeInstanzTypen> pInstanz)
        {
            // Gesamt-Text-Abschnitte
            List<Object> lTextAbschnitte = new List<Object>();

            // The search is an exact substring search for the whole "#Variable->Feld#" token. A
            // token with a different variable or field name stays text.
            int lVariableVorPos = pText.IndexOf(pVariablenName);

            // Wenn die Variable im Text gefunden wurde, wird der Text an dieser Stelle aufgeteilt
            if (lVariableVorPos >= 0)
            {
                if (lVariableVorPos > 0)
                {
                    String lStringBeforeFound = pText.Substring(0, lVariableVorPos);
                    lTextAbschnitte.Add(lStringBeforeFound);
                }

                // Attribut NcTo aus Ist-Werten basteln
                NcToAttribut lToAttributWert = new NcToAttribut(pToTyp, pToFeld, pInstanz);

                lTextAbschnitte.Add(lToAttributWert);

                // Überprüfen, ob noch weitere Variablen vorhanden sind:
                if (pText.Length > lVariableVorPos + pVariablenName.Length)
                {
                    // The rest of the string after the first hit is parsed recursively, so every
                    // occurrence is split out.
                    String lStringBehindFound = pText.Substring((lVariableVorPos + pVariablenName.Length), (pText.Length - (lVariableVorPos + pVariablenName.Length)));
                    lTextAbschnitte.AddRange(ToAttributeErmitteln(lStringBehindFound, pVariablenName, pToTyp, pToFeld, pInstanz));
                }
            }
            else
            {
                lTextAbschnitte.Add(pText);
            }

            return lTextAbschnitte;
        }

        #endregion
    }
}
