// Where archive copies are stored: the custom folder of the settings, else the Archive folder of
// the program's local application data folder; each archive is named after the time it was made.
using System;
using System.IO;
using Localization;

namespace Selriro.UserInterface.Archive
{
    public static class ArchiveStorage
    {
        public static string EnsureArchiveFolder(ArchiveSettings settings)
        {
            string folder = settings.UseCustomStoragePath && !string.IsNullOrEmpty(settings.ArchiveStoragePath)
                ? settings.ArchiveStoragePath
                : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), StringTable.GetString55(), "Archive");
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static string GetArchiveFilePath(ArchiveSettings settings)
        {
            return Path.Combine(EnsureArchiveFolder(settings), "Archive_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".db3");
        }
    }
}
