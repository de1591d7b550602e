/*
 * Starts the server configuration tool by connecting a remoting proxy to GMISServer, stored in
 * GLOBAL, and then showing frmMain.
 */
using System;
using System.Configuration;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Windows.Forms;
using GMISServer_ClassLib;

namespace GMISServer_Client
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            ChannelServices.RegisterChannel(new TcpChannel(), false);
            GLOBAL.s_clsServerObject = (GMISServerObject)Activator.GetObject(typeof(GMISServerObject),
                "tcp://" + (ConfigurationManager.AppSettings["ServerHost"] ?? "127.0.0.1") + ":" + (ConfigurationManager.AppSettings["ServerPort"] ?? "6070") + "/GMISServer");
            Application.Run(new frmMain());
        }
    }
}
