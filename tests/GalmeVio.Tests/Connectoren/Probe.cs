extern alias Hauptprogramm;
using Hauptprogramm::GalmeVio.Framework.General;
using Xunit;
namespace GalmeVio.Tests.Connectoren
{
    public class ProbeTests
    {
        [Fact]
        public void Probe()
        {
            System.Console.WriteLine("PV=" + NcEnvironment.ProgrammVerzeichnis);
            var p = NcEnvironment.Proxy;
            System.Console.WriteLine("Proxy=" + p.HTTPProxyVerwenden + " T=" + NcEnvironment.ProgrammEinstellungen.VerbindungsTimeOut);
        }
    }
}
