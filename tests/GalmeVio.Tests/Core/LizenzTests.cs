extern alias Hauptprogramm;
using GalmeVio.Tests.CloudConnector;
using Hauptprogramm::GalmeVio.Framework.Programmsteuerung.Rechteverwaltung;
using Xunit;

namespace GalmeVio.Tests.Core
{
    [Collection("Lizenzserver")]
    public class LizenzTests
    {
        private readonly LizenzServerFixture mServer;

        public LizenzTests(LizenzServerFixture pServer)
        {
            mServer = pServer;
        }

        [Fact]
        public void LizenzserverLehntSchluesselAb()
        {
            int vorher = mServer.Anzahl("GetLizenzVorhanden");
            NcRechteverwaltung.Handle.Initialisieren();

            Assert.False(NcRechteverwaltung.Handle.PruefeSchluessel("ABCDE-FGHIJ-KLMNO-PQRST"));
            mServer.WarteAuf("GetLizenzVorhanden", vorher + 1);
        }

        [Fact]
        public void OhneKundendatenLaeuftDasProgrammNichtInDerCloud()
        {
            // Vorher: NullReferenceException, das Hauptfenster ließ sich dann nicht schließen.
            Assert.Null(NcRechteverwaltung.Handle.Kunde);
            Assert.False(NcRechteverwaltung.Handle.PruefenObRenviTiaInDerCloudAusgefuehrtWird());
        }
    }
}
