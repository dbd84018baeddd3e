/*
 * Builds preconfigured open and save file dialogs for database and license files without showing
 * them; the caller shows each one. The save dialog takes its starting file and folder from the
 * given text, or failing that from the folder of the last database path kept in the registry
 * settings.
 */
namespace Selriro.Core {
    using System;
    using System.Windows.Forms;
    using System.Net.Http.Headers;
    using System.IO;
    using Selriro;
    using global::App.PupilMarks;

    public static class LicenseDialogs {
        public static OpenFileDialog CreateOpenFileDialog(string fileName = null, bool includeJson = false) {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Title = "Select database file";
            dlg.Filter = "All storage files (*.xml, *.mdf)|*.xml;*.mdf";
            if (includeJson) {
                dlg.Filter += "|database file (*.json)|*.json";
            }
            dlg.FilterIndex = 3;
            // If GetDirectoryName throws, the empty catch keeps the dialog usable with no initial
            // directory.
            dlg.FileName = fileName;
            try {
                dlg.InitialDirectory = Path.GetDirectoryName(fileName);
            } catch {
            }
            return dlg;
        }

        internal static string buildNewDatabaseFileName(string lastPath) {
            // The name has no extension and carries today's date as day.month.year. For example,
            // under C:\Data it becomes C:\Data\LehrkraftConfiguration- followed by that date.
            return Path.Combine(lastPath, string.Format("LehrkraftConfiguration-{0:dd.MM.yyyy}", DateTime.Now));
        }

        /// <summary>
        /// Creates the default save database dialog.
        /// </summary>
        /// <param name="preselectedText">The preselected text. Can be Full filepath, or just the directory.</param>
        internal static SaveFileDialog CreateDefaultSaveDatabaseDialog(string preselectedText, bool checkFileExists = false) {
            var saveDatabaseDialog = new SaveFileDialog {
                Title = "Datenbankdatei speichern",
                Filter = "Lehrkraft 4 Datenbankdatei (*.json)|*.json",
                FilterIndex = 0,
                CheckFileExists = checkFileExists,
                OverwritePrompt = false,
            };

            try {
                // Text with a file-name part becomes the file name: C:\Data\class.json sets
                // FileName and the folder C:\Data. Empty text or a missing folder falls back to
                // the registry. An existing folder with a trailing separator becomes only the
                // initial directory. A folder without a trailing separator, such as C:\Data, has a
                // file-name part and takes the first branch.
                if (isValidFileName(preselectedText)) {
                    saveDatabaseDialog.FileName = preselectedText;
                    try {
                        saveDatabaseDialog.InitialDirectory = Path.GetDirectoryName(preselectedText);
                    } catch {
                    }
                } else if (string.IsNullOrEmpty(preselectedText) || !Directory.Exists(preselectedText)) {
                    RegistrySettings settings = SelriroApplication.Instance.RegSettings;
                    //preselect a valid filepath for convenience

                    if (!string.IsNullOrEmpty(settings.AndroClassDatabasePath)) {
                        // Only the folder of the last database path is reused, and only if it
                        // still exists. Otherwise the dialog starts with no preset name or folder.
                        string lastPathUsed = Path.GetDirectoryName(settings.AndroClassDatabasePath);
                        if (Directory.Exists(lastPathUsed)) {
                            saveDatabaseDialog.FileName = buildNewDatabaseFileName(lastPathUsed);
                            saveDatabaseDialog.InitialDirectory = lastPathUsed;
                        }
                    }
                } else {
                    saveDatabaseDialog.InitialDirectory = preselectedText;
                }
            } catch (Exception ex) {
                // Errors while reading settings or paths are logged, and the dialog is still
                // returned with whatever was set so far.
                ErrorLogger.Write(LogLevel.Value2, "Application.GetDefaultSaveDatabaseDialog", ex);
            }

            return saveDatabaseDialog;
        }

        /// <summary>
        /// Creates the default select license dialog.
        /// </summary>
        /// <param name="checkFileExists">if set to <c>true</c> [check file exists].</param>
        internal static OpenFileDialog CreateDefaultSelectLicenseFileDialog(bool checkFileExists = false) {
            return new OpenFileDialog {
                Title = "Target file",
                Filter = "Lehrkraft 4 schema.db|*.db",
                FilterIndex = 0,
                CheckFileExists = checkFileExists,
            };
        }

        private static bool isValidFileName(string text) {
            return !string.IsNullOrEmpty(Path.GetFileName(text));
        }
    }
}
