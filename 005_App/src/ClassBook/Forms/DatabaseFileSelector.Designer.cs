using System;

using System.Threading;
using Selriro.UserInterface;
using Selriro;
using System.IO;
using Localization;
using App.PupilMarks;
using SeatingPlans;
namespace ClassBook.Forms { 
	public class DatabaseFileSelector : HandyConnectionSettingsBase
	{


		#region Constructors

		public static DatabaseFileSelector Create (SynchronizationContext context) {
            DatabaseFileSelector selector = new DatabaseFileSelector (context);
            if (SelriroApplication.HasDatabaseSettings())
            {
                DatabaseSettings registry = SelriroApplication.LoadDatabaseSettings();

                selector.SelectedFileName = registry.DatabaseFileName;

              

            }
            else
            {
                selector.SelectedFileName = DatabaseSettings.GetDefaultPath();

            }
            return selector;
		}


		protected DatabaseFileSelector (SynchronizationContext context) : base (context) { }
        #endregion

        private bool downloadImageDatabase;
        private string selectedFileName;

        private static string buildNewDatabaseFileName(string lastPath)
        {
            return Path.Combine(lastPath, string.Format(StringTable.aBE(), DateTime.Now));
        }

        public void SaveDatabasePath()
        {
            if (DataCommands.IsNullOrEmpty(SelectedFileName))
                return;

            

            if (Path.HasExtension(SelectedFileName))
            {
                SelriroApplication.Instance.RegSettings.AndroClassDatabasePath = Path.GetDirectoryName(SelectedFileName);
            }
            else
            {
                SelriroApplication.Instance.RegSettings.AndroClassDatabasePath = SelectedFileName;
            }
        }


        public bool DownloadImageDatabase
        {
            get { return downloadImageDatabase; }
            set
            {
                if (value == downloadImageDatabase) return;

                downloadImageDatabase = value;

                RaisePropertyChanged(StringTable.Ny());
            }
        }

        public string SelectedFileName
        {
            get { return selectedFileName; }
            set
            {
                if (value == selectedFileName) return;

                selectedFileName = value;

                RaisePropertyChanged(StringTable.NY());
            }
        }
    }
}
