extern alias Hauptprogramm;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalmeVio.Framework.GUI.Steuerelemente;
using Hauptprogramm::GalmeVio;
using Hauptprogramm::GalmeVio.Framework.General;
using Hauptprogramm::GalmeVio.Framework.GUI.Steuerelemente;
using Hauptprogramm::GalmeVio.Framework.Programmsteuerung.StartupShutdown;
using Xunit;

namespace GalmeVio.Tests.Core
{
    [Collection("Hauptprogramm")]
    public class HauptprogrammTests
    {
        private readonly HauptprogrammFixture mProgramm;

        public HauptprogrammTests(HauptprogrammFixture pProgramm)
        {
            mProgramm = pProgramm;
        }

        private static NiItem Eintrag(string pMenue, string pEintrag)
        {
            NiItem lMenue = (NiItem)NcEnvironment.Menueleiste.GetItem(pMenue);
            return lMenue.SubItems.OfType<NiItem>().Single(i => i.Name == pEintrag);
        }

        /// <summary>Klickt den Eintrag und gibt die Typen der Fenster zurück, die er öffnet (Dialoge werden geschlossen).</summary>
        private static List<string> FensterVon(NiItem pEintrag)
        {
            List<string> lGeoeffnet = new List<string>();
            using (Timer lTimer = new Timer { Interval = 100 })
            {
                lTimer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) { lGeoeffnet.Add(f.GetType().Name); f.Close(); } };
                lTimer.Start();
                ((NcItem)pEintrag).Item_Click(null, EventArgs.Empty);
            }
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !(f is NcHauptfenster)).ToList())
            {
                lGeoeffnet.Add(f.GetType().Name);
                f.Hide();
            }
            return lGeoeffnet;
        }

        [Fact]
        public void HauptfensterZeigtReiterMenueUndMenueleiste()
        {
            mProgramm.Ausfuehren(() =>
            {
                Assert.Same(mProgramm.Fenster, NcEnvironment.GUIForm);
                Assert.Same(NcEnvironment.HauptMenue, NcEnvironment.Design.Hauptmenue.Control);
                Assert.Same(NcEnvironment.Menueleiste, NcEnvironment.Design.Menueleiste.Control);
                NcTabStrip lReiter = (NcTabStrip)((Control)NcEnvironment.HauptMenue).Controls.Find("tsHauptMenue", true).Single();
                Assert.Equal("tsbKonfiguration", lReiter.SelectedTab.Name);
                Assert.Equal(new[] { "Extras", "Hilfe", "Service" }, NcEnvironment.Menueleiste.GetItems().Select(i => i.Name).OrderBy(n => n));
            });
        }

        [Fact]
        public void MenueOeffnetSqlAdminTaskmanagerUndTransferHistorie()
        {
            mProgramm.Ausfuehren(() =>
            {
                Assert.Contains("NcSQLCompactServerInterfaceAdminView", FensterVon(Eintrag("Service", "SQL-Administration")));
                Assert.Contains("NcThreadPoolView", FensterVon(Eintrag("Service", "Taskmanager")));
                Assert.Contains("NcTransferHistorieView", FensterVon(Eintrag("Extras", "Transfer Historie...")));
            });
        }

        private class Beendet : Exception
        {
        }

        [Fact]
        public void SchliessenDesHauptfenstersBeendetDasProgramm()
        {
            mProgramm.Ausfuehren(() =>
            {
                // Ein vorangestellter Shutdown-Handler bricht ab, bevor Environment.Exit den Testlauf beendet.
                NcStartupShutdown lStart = NcEnvironment.StartUpShutDown;
                FieldInfo lEreignis = typeof(NcStartupShutdown).GetField("ShutdownEvent", BindingFlags.Instance | BindingFlags.NonPublic);
                Delegate lBisher = (Delegate)lEreignis.GetValue(lStart);
                NcStartupShutdown.ShutdownEventHandler lAbbruch = () => { throw new Beendet(); };
                lEreignis.SetValue(lStart, Delegate.Combine(lAbbruch, lBisher));
                try
                {
                    MethodInfo lSchliessen = typeof(Form).GetMethod("OnFormClosing", BindingFlags.Instance | BindingFlags.NonPublic);
                    TargetInvocationException ex = Assert.Throws<TargetInvocationException>(() => lSchliessen.Invoke(mProgramm.Fenster, new object[] { new FormClosingEventArgs(CloseReason.UserClosing, false) }));
                    Assert.IsType<Beendet>(ex.InnerException);
                }
                finally
                {
                    lEreignis.SetValue(lStart, lBisher);
                    typeof(NcStartupShutdown).GetField("mRenviTiaWirdGeradeGeschlossen", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(lStart, false);
                }
            });
        }
    }
}
