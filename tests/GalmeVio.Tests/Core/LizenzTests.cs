/*
 * Drives the license-key dialog and the cloud check of NcRechteverwaltung against the shared
 * license-server fixture. The first test pastes a key and presses OK. A timer closes whatever
 * modal message appears, and the test then checks that the server was asked and that the dialog
 * stayed open. The second test checks the cloud check while no customer data is set.
 */
extern alias Hauptprogramm;
using System.Linq;
using System.Windows.Forms;
using GalmeVio.Tests.CloudConnector;
using Hauptprogramm::GalmeVio.Framework.Programmsteuerung.Rechteverwaltung;
using Hauptprogramm::GalmeVio.Framework.Uebersetzungen;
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

        /// <summary>OK prüft den Schlüssel beim Lizenzserver (PruefeSchluessel); der lehnt ihn ab.</summary>
        [Fact]
        public void AbgelehnterSchluesselZeigtDenFehlerUndDerDialogBleibtOffen()
        {
            // The server's GetLizenzVorhanden call count is taken before the click, so the wait
            // below looks for exactly one more call.
            int lVorher = mServer.Anzahl("GetLizenzVorhanden");
            NcRechteverwaltung.Handle.Initialisieren();
            using (NcLizenzkey lDialog = new NcLizenzkey(NcRechteverwaltung.Handle))
            {
                lDialog.Show();
                // Ein eingefügter ganzer Schlüssel verteilt sich auf die vier Felder.
                lDialog.Controls.Find("txtLizenzKey1", true).Single().Text = "ABCDE-FGHIJ-KLMNO-PQRST";
                string lMeldung = null;
                // PerformClick blocks while a modal message is shown. This WinForms timer ticks
                // inside that modal loop, records the caption of each modal form and closes it, so
                // the test does not hang.
                using (Timer lTimer = new Timer { Interval = 100 })
                {
                    lTimer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) { lMeldung = f.Text; f.Close(); } };
                    lTimer.Start();
                    ((Button)lDialog.Controls.Find("buttonOK", true).Single()).PerformClick();
                }

                mServer.WarteAuf("GetLizenzVorhanden", lVorher + 1);
                Assert.Equal(Texte.ID_295, lMeldung);
                // After the rejection the dialog is still shown and holds no accepted key.
                Assert.True(lDialog.Visible);
                Assert.Equal("", lDialog.Registrierungsschluessel);
            }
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
