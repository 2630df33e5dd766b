// Stand-in for the MWSAutoUpdater library, which can't be had: downloads the remote version file over
// HTTP and reads the local one. Both are XML; see the README for their format.
using System;
using System.Net;
using System.Xml.Linq;

namespace MWSAutoUpdater
{
    public class AutoUpdateConfig
    {
        public string AvailableVersion { get; private set; }
        public string AppFileURL { get; private set; }
        public string AppFileName { get; private set; }
        public string AppCurrentVersion { get; private set; }

        /// <summary>
        /// Downloads the remote file; the user name, password and domain are sent when a user name is
        /// given. Returns false when it can't be loaded or holds no AvailableVersion.
        /// </summary>
        public bool LoadConfig(string url, string userName, string password, string domain, bool useDefaultCredentials)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    if (userName != null)
                        client.Credentials = new NetworkCredential(userName, password, domain);
                    else
                        client.UseDefaultCredentials = useDefaultCredentials;
                    XElement config = XElement.Parse(client.DownloadString(url));
                    AvailableVersion = config.Element("AvailableVersion").Value;
                    AppFileURL = (string)config.Element("AppFileURL");
                    AppFileName = (string)config.Element("AppFileName");
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Reads AppCurrentVersion from a local file; false when it can't be read.</summary>
        public bool LoadLocalConfig(string path)
        {
            try
            {
                AppCurrentVersion = XElement.Load(path).Element("AppCurrentVersion").Value;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
