extern alias Hauptprogramm;

using System;
using System.Collections.Generic;
using System.Linq;
using GalmeVio.Common.TOs;
using GalmeVio.Framework.Diagnose.Logging;
using Hauptprogramm::GalmeVio.Filter.Kunden;
using Hauptprogramm::GalmeVio.Framework.GUI.Steuerelemente.LogTree;
using Hauptprogramm::GalmeVio.Framework.GUI.TextKonfigurator;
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
            vKette.TextAttributHinzufuegen(new NcTextAttribut { AttributTyp = NeTextAttributTyp.Text, Text = "<Leerzeichen>" });
            vKette.TextAttributHinzufuegen(new NcTextAttribut
            {
                AttributTyp = NeTextAttributTyp.Variable,
                VariablenText = "Adresse -> Ort",
                ZeichenSchreibweise = NeTextAttributZeichenSchreibweise.Gross,
                MaximaleAnzahlZeichen = 3,
            });

            NcTextKette vGeladen = new NcTextKette(50, null);
            vGeladen.DeSerialisierung(vKette.Serialisieren());

            NcToAdresse vAdresse = new NcToAdresse { Ort = "Berlin" };
            Assert.Equal("Lieferung nach BER", vGeladen.TextZusammensetzen(new List<NiTo> { vAdresse }));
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

            vModell.FiltereLevel(NeLoggingLevel.Debug, true);
            vBaum.FullUpdate();

            NcLogTreeNode vKnoten = Assert.Single(vBaum.AllNodes);
            Assert.Equal("Abbruch", ((NcLogNode)vKnoten.Tag).Meldung);
        }
    }
}
