extern alias Hauptprogramm;
using System;
using System.Collections.Concurrent;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Hauptprogramm::Framework.General;
using GalmeVio.Filter;
using GalmeVio.Interface;
using Hauptprogramm::GalmeVio;
using Hauptprogramm::GalmeVio.Framework.General;
using Xunit;

namespace GalmeVio.Tests.Core
{
    /// <summary>
    /// Startet einmal je Testlauf den Teil hinter der Lizenz (Program.Starten) auf einem eigenen STA-Thread,
    /// auf dem auch alle Tests dieser Sammlung ihre Fensterarbeit ausführen.
    /// </summary>
    public sealed class HauptprogrammFixture : IDisposable
    {
        private readonly BlockingCollection<Action> mAuftraege = new BlockingCollection<Action>();
        private NcEventList<NiInterface> mInterfaceVorher;
        private NcEventList<NiFilter> mFilterVorher;

        public NcHauptfenster Fenster { get; private set; }

        public HauptprogrammFixture()
        {
            Thread lThread = new Thread(() => { foreach (Action lAuftrag in mAuftraege.GetConsumingEnumerable()) lAuftrag(); });
            lThread.SetApartmentState(ApartmentState.STA);
            lThread.IsBackground = true;
            lThread.Start();
            Ausfuehren(() =>
            {
                Application.EnableVisualStyles();
                mInterfaceVorher = NcEnvironment.Interface;
                mFilterVorher = NcEnvironment.Filter;
                NcEnvironment.Interface = new NcEventList<NiInterface>();
                NcEnvironment.Filter = new NcEventList<NiFilter>();
                Fenster = Program.Starten();
                Fenster.Show();
                Application.DoEvents();
            });
        }

        /// <summary>Führt die Aktion auf dem Fenster-Thread aus und gibt ihre Ausnahme weiter.</summary>
        public void Ausfuehren(Action pAktion)
        {
            Exception lFehler = null;
            using (ManualResetEventSlim lFertig = new ManualResetEventSlim())
            {
                mAuftraege.Add(() => { try { pAktion(); } catch (Exception ex) { lFehler = ex; } finally { lFertig.Set(); } });
                lFertig.Wait();
            }
            if (lFehler != null)
                ExceptionDispatchInfo.Capture(lFehler).Throw();
        }

        /// <summary>Die Modullisten anderer Testklassen gelten wieder (Starten lädt die Module aus lib\ in eigene Listen).</summary>
        public void Dispose()
        {
            NcEnvironment.Interface = mInterfaceVorher;
            NcEnvironment.Filter = mFilterVorher;
            mAuftraege.CompleteAdding();
        }
    }

    [CollectionDefinition("Hauptprogramm")]
    public class HauptprogrammSammlung : ICollectionFixture<HauptprogrammFixture>
    {
    }
}
