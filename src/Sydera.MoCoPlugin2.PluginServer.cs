using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Echelon.LNS.Plugin;

namespace Sydera.MoCoPlugin2
{
    [ComVisible(false)]
    class MoCoPluginServer : PluginServerBase
    {
        // Add a reference to this assembly from your application and use
        // this function to initialize the LNS plugin COM server.
        [STAThread]
        public static void Main(string[] args)
        {
            // Only MoCoPluginObject is served by this COM server.
            Type[] pluginTypes = { typeof(MoCoPluginObject) };
            // The handler is attached before the server starts, so the closing message is shown
            // whenever the message loop ends.
            Application.ApplicationExit += new EventHandler(OnApplicationExit);
            new MoCoPluginServer().StartPluginServer(args, pluginTypes);
        }

        private static void OnApplicationExit(object sender, EventArgs e)
        {
            ClosingMessage closingMessage = new ClosingMessage();
            closingMessage.ShowDialog();
        }
    }
}
