using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using GalmeVio.Tests.Dokumentation;
using Xunit;

namespace GalmeVio.Tests.CloudConnector
{
    /// <summary>
    /// Startet den Lizenzserver-Ersatz (stubs/LicenceServer, neben den Tests gebaut) mit mono auf einem
    /// freien Port und trägt seine Adresse als "LizenzServerAdresse" in die .config des Testlaufs ein.
    /// Alle Tests, die ihn brauchen, stehen in der Sammlung "Lizenzserver" (nacheinander).
    /// </summary>
    public sealed class LizenzServerFixture : IDisposable
    {
        private readonly Process mServer;
        private readonly List<string> mZeilen = new List<string>();

        public LizenzServerFixture()
        {
            // Viele Clients eines Laufs fragen denselben Server: Mono hält je Adresse sonst nur zwei Verbindungen.
            ServicePointManager.DefaultConnectionLimit = 64;
            int port = TicketServerFixture.FreierPort();

            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LicenceServer.exe");
            mServer = new Process();
            mServer.StartInfo = new ProcessStartInfo("mono", string.Format("\"{0}\" {1}", exe, port)) { UseShellExecute = false, RedirectStandardOutput = true };
            ManualResetEventSlim bereit = new ManualResetEventSlim();
            mServer.OutputDataReceived += (s, e) => { if (e.Data != null) { lock (mZeilen) mZeilen.Add(e.Data); bereit.Set(); } };
            mServer.Start();
            mServer.BeginOutputReadLine();
            if (!bereit.Wait(TimeSpan.FromSeconds(30)))
                throw new InvalidOperationException("Der Lizenzserver-Ersatz startet nicht: " + exe);
            EinstellungSetzen("LizenzServerAdresse", string.Format("http://127.0.0.1:{0}/soap/", port));
        }

        /// <summary>Wie oft der Server die Operation beantwortet hat (er schreibt je Anfrage "HH:mm:ss Operation").</summary>
        public int Anzahl(string pOperation)
        {
            lock (mZeilen) return mZeilen.Count(z => z.EndsWith(" " + pOperation));
        }

        /// <summary>Wartet, bis der Server die Operation so oft beantwortet hat (seine Ausgabe kommt nebenläufig an).</summary>
        public void WarteAuf(string pOperation, int pAnzahl)
        {
            for (int i = 0; i < 100 && Anzahl(pOperation) < pAnzahl; i++)
                Thread.Sleep(50);
            Assert.Equal(pAnzahl, Anzahl(pOperation));
        }

        /// <summary>Schreibt (oder löscht bei null) einen appSettings-Eintrag der .config dieses Laufs.</summary>
        public static void EinstellungSetzen(string pSchluessel, string pWert)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            config.AppSettings.Settings.Remove(pSchluessel);
            if (pWert != null)
                config.AppSettings.Settings.Add(pSchluessel, pWert);
            config.Save();
            ConfigurationManager.RefreshSection("appSettings");
        }

        public void Dispose()
        {
            EinstellungSetzen("LizenzServerAdresse", null);
            if (!mServer.HasExited)
                mServer.Kill();
            mServer.Dispose();
        }
    }

    [CollectionDefinition("Lizenzserver")]
    public class LizenzServerSammlung : ICollectionFixture<LizenzServerFixture>
    {
    }
}
