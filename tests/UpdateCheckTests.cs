/*
 * Checks the update prompt against a local HTTP server. The test takes a free loopback port,
 * starts a python3 script on it, waits until the script accepts connections and routes
 * default-proxy traffic to it. It then writes a remote version file and starts the form three
 * times. A newer version gives one "Update available" dialog, the local version gives none, and
 * once the server is killed there is again none.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;
using static ElitePropertyManagerDesktopAccess.Tests.Ui;

namespace ElitePropertyManagerDesktopAccess.Tests
{
    public class UpdateCheckTests
    {
        [Fact]
        public void PromptsOnlyWhenTheRemoteVersionIsNewer()
        {
            string site = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "epm-update-site")).FullName;
            string versionFile = Path.Combine(Directory.CreateDirectory(Path.Combine(site, "www.vendorsite.example", "AppUpdaters")).FullName, "PropertyManagerUpdateVersionv1.xml");
            // The test host runs from the SDK's folder: CheckForUpdate looks there for the program's version file.
            string shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AppCurrentVersion.xml");
            string local = Path.Combine(Application.StartupPath, "AppCurrentVersion.xml");
            // placed records whether this test created the copy, so the finally block deletes only
            // its own file.
            bool placed = !File.Exists(local);
            if (placed)
                File.Copy(shipped, local);
            string localVersion = XElement.Load(shipped).Element("AppCurrentVersion").Value;
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            // Port 0 lets the system choose a free port; stopping the listener releases that port
            // for the script.
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            string server = Path.Combine(Environment.GetEnvironmentVariable("STUB_SITE"), "..", "update-server.py");
            try
            {
                Process updateServer = Process.Start("python3", $"\"{server}\" {port} \"{site}\"");
                try
                {
                    // The script starts in the background, so the test polls with connection
                    // attempts until one succeeds.
                    WaitFor(() => { try { new TcpClient("127.0.0.1", port).Close(); return true; } catch (SocketException) { return false; } });
                    WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);

                    File.WriteAllText(versionFile, "<AutoUpdateConfig><AvailableVersion>99.0</AvailableVersion></AutoUpdateConfig>");
                    // 99.0 is above the local version; each dialog is answered "No".
                    Assert.Equal(new[] { "Update available" }, Dialogs(() => Start().Dispose(), "No"));

                    File.WriteAllText(versionFile, $"<AutoUpdateConfig><AvailableVersion>{localVersion}</AvailableVersion></AutoUpdateConfig>");
                    Assert.Empty(Dialogs(() => Start().Dispose(), "No"));
                }
                finally
                {
                    updateServer.Kill();
                }
                // The server is stopped: the version file can't be loaded.
                Assert.Empty(Dialogs(() => Start().Dispose(), "No"));
            }
            finally
            {
                if (placed)
                    File.Delete(local);
            }
        }
    }
}
