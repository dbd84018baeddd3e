/*
 * Entry point and application object of a DevExpress WinForms program. Main registers skins and
 * rendering defaults, builds a SelriroApplication, whose constructor publishes it through
 * Instance, and calls Run. Run sets up file logging and runs the message loop on an OwnerWindow.
 * Static helpers build paths under the user's local application data folder and load or save the
 * database and archive settings files there; a missing file yields null, defaults or an empty
 * value.
 */
namespace Selriro
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    using ClassBook.Forms;
    using DevExpress.UserSkins;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using Selriro.UserInterface;
    using Selriro.UserInterface.Archive;
    using System.Reflection;
    using System.Drawing;
    using Selriro.Core;
    using SeatingPlans;
    using global::App.Grades;
    using global::App.PupilMarks;

    class SelriroApplication : IDisposable
    {
        private readonly string[] arguments;
        private OwnerWindow mainWindow;

        private static SelriroApplication application;


        /// <summary>
        /// Resolves the running assembly's folder from its CodeBase URI once, on first access.
        /// UnescapeDataString turns escapes such as %20 back into spaces before the file name is
        /// stripped.
        /// </summary>
        private readonly Lazy<string> assemblyDirectory =
            new Lazy<string>(() =>
            {
                var uri = new UriBuilder(Assembly.GetExecutingAssembly().CodeBase);
                return Path.GetDirectoryName(Uri.UnescapeDataString(uri.Path));
            });

        private RegistrySettings regSettings = new RegistrySettings();

        protected SelriroApplication(string[] arguments)
        {
            // Publishes the most recently constructed instance through Instance; a second
            // construction replaces it.
            application = this;
            this.arguments = arguments;
        }

        /// <summary>
        /// Unlike the private helper, this does not create the directory unless
        /// forceCreateDirectory is true. The settings file paths below may therefore point into a
        /// folder that does not exist yet.
        /// </summary>
        public static string GetLocalAppDataPath(string subFolder = null, bool forceCreateDirectory = false)
        {
            return getLocalAppDataPath(subFolder, forceCreateDirectory);
        }

        public static string GetSettingsFileName()
        {
            return Path.Combine(GetLocalAppDataPath(Localization.StringTable.GetString48()), Localization.StringTable.GetString49());
        }

        private static string getDatabaseSettingsFileName()
        {
            return Path.Combine(GetLocalAppDataPath(Localization.StringTable.GetString48()), Localization.StringTable.GetString50());
        }

        private static string getArchiveSettingsFileName()
        {
            return Path.Combine(GetLocalAppDataPath(Localization.StringTable.GetString48()), Localization.StringTable.GetString51());
        }

        public static void ReportError(Exception ex, IWin32Window ownerWindow = null)
        {
            ErrorLogger.WriteException(ex);

            // Cancellations are still logged above but show no dialog; the type check also matches
            // derived types such as TaskCanceledException.
            if (ex is OperationCanceledException)
            {
                return;
            }
            MessageService.ShowError(ownerWindow, ex.Message, Localization.StringTable.GetString52());
        }

        public void Run()
        {
            // Runs outside the try block, so a failure while setting up the log sink is not shown
            // in the message box and escapes Run.
            initializeLoggingTarget();

            try
            {
                // Replaces the size-10 default font set in Main with a size-9 font before the
                // window is created.
                DevExpress.XtraEditors.WindowsFormsSettings.DefaultFont = new Font(Localization.StringTable.GetString53(), 9F);
                // mainWindow is assigned before the loop starts, so MainWindow returns the window
                // while the application runs; Application.Run returns when that window closes.
                System.Windows.Forms.Application.Run(mainWindow = new OwnerWindow());
            }
            catch (Exception exc)
            {
                // Any exception escaping the message loop ends the application after this message;
                // it is not passed to ErrorLogger.
                XtraMessageBox.Show(exc.Message, Localization.StringTable.GetString54(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        public string AssemblyDirectory
        {
            get { return assemblyDirectory.Value; }
        }

        public static SelriroApplication Instance
        {
            get { return application; }
        }

        public OwnerWindow MainWindow
        {
            get { return mainWindow; }
        }

        public RegistrySettings RegSettings
        {
            get { return regSettings; }
            set { regSettings = value; }
        }


        /// <summary>
        /// Releases nothing; Main's using block calls it after Run returns.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Builds LocalApplicationData, then the application folder, then subFolder, with both
        /// folder names taken from the string table. A null or empty subFolder yields the
        /// application folder itself. CreateDirectory also creates missing parents and does nothing
        /// if the folder already exists.
        /// </summary>
        private static string getLocalAppDataPath(string subFolder = null, bool forceCreateDirectory = true)
        {
            string result = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            result = Path.Combine(result, Localization.StringTable.GetString55());

            if (!string.IsNullOrEmpty(subFolder))
            {
                result = Path.Combine(result, subFolder);
            }

            if (forceCreateDirectory)
            {
                Directory.CreateDirectory(result);
            }

            return result;
        }

        private void initializeLoggingTarget()
        {
            // Each start logs to a file named from the current local time, formatted by a
            // string-table pattern, plus a suffix; the log folder is created if missing.
            ErrorLogger.SetSink(new FileLogger(Path.Combine(getLocalAppDataPath(Localization.StringTable.GetString56(), true), DateTime.Now.ToString(Localization.StringTable.GetString57()) + Localization.StringTable.GetString58())));
        }

        /// <summary>
        /// WinForms needs a single-threaded apartment for COM-based features such as the clipboard
        /// and common dialogs.
        /// </summary>
        [STAThread]
        static void Main(string[] arguments)
        {
            // Skins, visual styles and text rendering are set before any window exists;
            // SetCompatibleTextRenderingDefault throws if a window has already been created.
            BonusSkins.Register();
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);

            DevExpress.XtraEditors.WindowsFormsSettings.DefaultFont = new Font(Localization.StringTable.GetString59(), 10F);

            using (SelriroApplication app = new SelriroApplication(arguments))
            {
                app.Run();
            }
        }

        public static string GetDatabasePassword()
        {
            if (!HasDatabaseSettings())
            {
                // Without a settings file the password is an empty string rather than null.
                return string.Empty;
            }

            return LoadDatabaseSettings().Password;
        }

        public static bool HasDatabaseSettings()
        {
            return File.Exists(getDatabaseSettingsFileName());
        }

        public static bool HasArchiveSettings()
        {
            return File.Exists(getArchiveSettingsFileName());
        }

        public static ArchiveSettings LoadArchiveSettings()
        {
            string fileName = getArchiveSettingsFileName();
            if (!File.Exists(fileName))
            {
                // A missing file yields fresh defaults instead of null, unlike
                // LoadDatabaseSettings; CreateDefault is also handed to the loader.
                return ArchiveSettings.CreateDefault();
            }

            return SerializationHelper.LoadFromFile<ArchiveSettings>(fileName, ArchiveSettings.CreateDefault);
        }

        public static string GetDefaultDatabasePath()
        {
            if (HasDatabaseSettings())
            {
                return LoadDatabaseSettings().DatabaseFileName;
            }
            else
            {
                // Without a settings file the default path is used.
                return DatabaseSettings.GetDefaultPath();
            }
        }

        public static DatabaseSettings LoadDatabaseSettings()
        {
            string fileName = getDatabaseSettingsFileName();
            if (!File.Exists(fileName))
            {
                // Callers must handle null here; HasDatabaseSettings lets them check first.
                return null;
            }

            return SerializationHelper.LoadFromFile<DatabaseSettings>(fileName);
        }

        public static void SaveDatabaseSettings(DatabaseSettings databaseSettings)
        {
            SerializationHelper.SaveToFile(databaseSettings, getDatabaseSettingsFileName());
        }

        public static void SaveArchiveSettings(ArchiveSettings archiveSettings)
        {
            SerializationHelper.SaveToFile(archiveSettings, getArchiveSettingsFileName());
        }
    }

    sealed class SelriroApp : SelriroApplication
    {
        /// <summary>
        /// Passes null as the argument array; with a protected constructor on a sealed class, only
        /// SelriroApp's own code can create an instance.
        /// </summary>
        protected SelriroApp() : base(null)
        {
        }
    }
}
