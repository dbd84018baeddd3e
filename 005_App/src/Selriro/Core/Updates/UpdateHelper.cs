/*
 * Update check. The revision history is read from "revisions.xml" beside the program (the
 * publisher's update server is not part of this repository); a newer version is available when
 * the history names a version above the running assembly's.
 */
namespace Selriro.Core
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Xml.Serialization;

    public static class UpdateHelper
    {
        public static string RevisionHistoryFileName
        {
            get { return Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) ?? ".", "revisions.xml"); }
        }

        public static bool GetIsNewerVersionAvailable(out RevisionHistory revisionHistory)
        {
            revisionHistory = null;
            if (!File.Exists(RevisionHistoryFileName))
            {
                return false;
            }
            using (var stream = File.OpenRead(RevisionHistoryFileName))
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
