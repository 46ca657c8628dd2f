/*
 * Entry point: building the controller already runs the update check, then the message loop runs
 * on its view until that form closes.
 */
using System;
using System.Windows.Forms;

namespace GalmeVio.RenviTia.CloudConnector
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            var controller = new NcCloudConnectorController();
            Application.Run(controller.View);
        }
    }
}
