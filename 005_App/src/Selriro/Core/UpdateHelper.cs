/*
 * Update check. The revision history is fetched as "revisions.xml" from the update service that
 * AppSettings.UpdateSource names (host:port; the publisher's update server is not part of this
 * repository); a newer version is available when the history names a version above the running
 * assembly's. With no source set there is nothing to check.
 */
namespace Selriro.Core
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Reflection;
    using System.Xml.Serialization;

    public static class UpdateHelper
    {
        public static bool GetIsNewerVersionAvailable(out RevisionHistory revisionHistory)
        {
            revisionHistory = null;
            string source = AppSettings.Default.UpdateSource;
            if (string.IsNullOrEmpty(source))
            {
                return false;
            }
            using (var client = new WebClient())
            using (var stream = new MemoryStream(client.DownloadData("http://" + source + "/revisions.xml")))
            {
                revisionHistory = (RevisionHistory)new XmlSerializer(typeof(RevisionHistory)).Deserialize(stream);
            }
            Version running = Assembly.GetExecutingAssembly().GetName().Version;
            return revisionHistory.Revisions.Any(r => Version.TryParse(r.Version, out Version version) && version > running);
        }

        public static DateTime GetNewestBuildDate(RevisionHistory revisionHistory)
        {
            return revisionHistory == null || revisionHistory.Revisions.Count == 0 ? default(DateTime) : revisionHistory.Revisions.Max(r => r.Date);
        }
    }
}
