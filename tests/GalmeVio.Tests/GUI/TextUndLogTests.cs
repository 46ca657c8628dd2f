/*
 * Tests the text chains of the text configurator and the filtering of the log tree. One test
 * round-trips a chain of text and variable attributes through Serialisieren and DeSerialisierung,
 * then composes text from transfer objects. Another loads a chain into the configurator
 * controller, deletes a variable placeholder in the rich text box, and rebuilds the chain. The log
 * test adds entries of two levels, filters one level out, and checks the remaining nodes.
 */
extern alias Hauptprogramm;

using System;
using System.Collections.Generic;
using System.Linq;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.Diagnose.Logging;
using Hauptprogramm::GalmeVio.Filter.Kunden;
using Hauptprogramm::GalmeVio.Framework.GUI.Steuerelemente.LogTree;
using Hauptprogramm::GalmeVio.Framework.GUI.TextKonfigurator;
using Hauptprogramm::GalmeVio.Framework.GUI.Textkonfigurator2;
using Xunit;
using NcLoggingEintrag = Hauptprogramm::GalmeVio.Framework.Diagnose.Logging.NcLoggingEintrag;

namespace GalmeVio.Tests.GUI
{
    public class TextUndLogTests
    {
        [Fact]
        public void TextKetteUeberstehtSerialisierungUndSetztVariablenEin()
        {
            NcTextKette vKette = new NcTextKette(50);
            vKette.TextAttributHinzufuegen(new NcTextAttribut { AttributTyp = NeTextAttributTyp.Text, Text = "Lieferung nach" });
            // The "<Leerzeichen>" text attribute produces the space between "nach" and the place
            // name.
            vKette.TextAttributHinzufuegen(new NcTextAttribut { AttributTyp = NeTextAttributTyp.Text, Text = "<Leerzeichen>" });
            // Uppercase and a limit of 3 characters turn Ort "Berlin" into "BER".
            vKette.TextAttributHinzufuegen(new NcTextAttribut
            {
                AttributTyp = NeTextAttributTyp.Variable,
                VariablenText = "Adresse -> Ort",
                ZeichenSchreibweise = NeTextAttributZeichenSchreibweise.Gross,
                MaximaleAnzahlZeichen = 3,
            });

            NcTextKette vGeladen = new NcTextKette(50, null);
            // The reloaded chain must compose the same text as the original, which shows that
            // type, case and length survive serialisation.
            vGeladen.DeSerialisierung(vKette.Serialisieren());

            NcToAdresse vAdresse = new NcToAdresse { Ort = "Berlin" };
            Assert.Equal("Lieferung nach BER", vGeladen.TextZusammensetzen(new List<NiTo> { vAdresse }));
            // Without an address in the list, the variable yields nothing, but the text parts,
            // including the trailing space, remain.
            Assert.Equal("Lieferung nach ", vGeladen.TextZusammensetzen(new List<NiTo>()));
        }

        [Fact]
        public void LogBaumBlendetGefilterteStufenAus()
        {
            NcLogTreeModel vModell = new NcLogTreeModel();
            NcLogTreeControl vBaum = new NcLogTreeControl();
            vBaum.Model = vModell;
            vModell.LogEintragHinzufuegen(new NcLoggingEintrag { Level = NeLoggingLevel.Debug, Nachricht = "Verbindung", TimeStamp = DateTime.Now });
            vModell.LogEintragHinzufuegen(new NcLoggingEintrag { Level = NeLoggingLevel.Fehler, Nachricht = "Abbruch", TimeStamp = DateTime.Now });

            // Passing true for Debug hides entries of that level; FullUpdate rebuilds the tree's
            // nodes from the model.
            vModell.FiltereLevel(NeLoggingLevel.Debug, true);
            vBaum.FullUpdate();

            NcLogTreeNode vKnoten = Assert.Single(vBaum.AllNodes);
            // Only the Fehler entry remains, and its message is found on the NcLogNode held in the
            // tree node's Tag.
            Assert.Equal("Abbruch", ((NcLogNode)vKnoten.Tag).Meldung);
        }

        // Wird eine Variable gelöscht, bleibt die folgende an ihrem eigenen Platzhalter.
        [Fact]
        public void GeloeschteVariableNimmtIhrAttributMit()
        {
            NcTextKette vKette = new NcTextKette(50);
            vKette.TextAttributHinzufuegen(new NcTextAttribut { AttributTyp = NeTextAttributTyp.Text, Text = "A" });
            vKette.TextAttributHinzufuegen(new NcTextAttribut { AttributTyp = NeTextAttributTyp.Variable, VariablenText = "Adresse -> Ort", MaximaleAnzahlZeichen = 3 });
            vKette.TextAttributHinzufuegen(new NcTextAttribut { AttributTyp = NeTextAttributTyp.Text, Text = "-" });
            vKette.TextAttributHinzufuegen(new NcTextAttribut { AttributTyp = NeTextAttributTyp.Variable, VariablenText = "Adresse -> PLZ", MaximaleAnzahlZeichen = 5 });
            NcTextKonfiguratorController vKonfigurator = new NcTextKonfiguratorController();
            vKonfigurator.LadeTextKette(vKette.Serialisieren());
            NcTextKonfiguratorView vView = vKonfigurator.View;
            System.Windows.Forms.RichTextBox vText = (System.Windows.Forms.RichTextBox)vView.Controls.Find("rtxText", true).Single();
            // Each variable appears as #Name#, using the last part of its VariablenText: "Adresse
            // -> Ort" shows as #Ort#.
            Assert.Equal("A#Ort#-#PLZ#", vText.Text);

            // Selection from position 1 with length 5 covers exactly "#Ort#" in "A#Ort#-#PLZ#".
            vText.Select(1, 5);
            // The private click handler is called with a null sender, and its effect on the text
            // is checked next.
            typeof(NcTextKonfiguratorView).GetMethod("btnLoescheVariable_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(vView, new object[] { null, EventArgs.Empty });

            // Only the selected placeholder is removed, and the text before and after it stays.
            Assert.Equal("A-#PLZ#", vText.Text);
            NcTextKette vErstellt = vKonfigurator.ErstelleTextKette();
            // The rebuilt chain keeps only the PLZ variable, so the Ort attribute was removed
            // along with its placeholder.
            Assert.Equal(new[] { "Adresse -> PLZ" }, vErstellt.TextAttribute.Where(a => a.AttributTyp == NeTextAttributTyp.Variable).Select(a => a.VariablenText));
        }
    }
}
