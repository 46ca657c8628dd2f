extern alias Hauptprogramm;

using System;
using System.Collections.Generic;
using Hauptprogramm::GalmeVio.Framework.General;
using GalmeVio.Framework.General.Vorgaenge;
using Xunit;

namespace GalmeVio.Tests.Filter
{
    [Collection("AppSettings")]
    public class TransferHistorieTests
    {
        [Fact]
        public void SchluesselWerdenGespeichertUndGelesen()
        {
            NiVorgang lVorgang = NcEnvironment.Vorgaenge.VorgangAnlegen("TH-" + Guid.NewGuid(), null, null, null, null, null, null, null);
            NcEnvironment.TransferHistorie.EintragSpeichern(lVorgang, "A-1");
            NcEnvironment.TransferHistorie.EintragSpeichern(lVorgang, "A-2");
            NcEnvironment.TransferHistorie.EintragSpeichern(lVorgang, "A-1");
            Assert.Equal(new[] { "A-1", "A-2" }, Sortiert(NcEnvironment.TransferHistorie.EintragAbrufen(lVorgang)));
            Assert.Equal(new[] { "A-1", "A-2" }, Sortiert(NcEnvironment.TransferHistorie.EintraegeAbrufen(lVorgang, DateTime.Now.AddMinutes(-5), DateTime.Now.AddMinutes(5))));
            Assert.Empty(NcEnvironment.TransferHistorie.EintraegeAbrufen(lVorgang, DateTime.Now.AddDays(-3), DateTime.Now.AddDays(-2)));
            NcEnvironment.TransferHistorie.EinzelEintragSpeichern(lVorgang, "B");
            Assert.Equal(new[] { "B" }, NcEnvironment.TransferHistorie.EintragAbrufen(lVorgang));
        }

        private static List<string> Sortiert(List<string> pListe)
        {
            pListe.Sort(StringComparer.Ordinal);
            return pListe;
        }
    }
}
