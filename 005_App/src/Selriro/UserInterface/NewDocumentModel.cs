/*
 * What NewDocumentForm edits: either a new database (path and password) or an existing file to
 * open. DocumentManager.NewDocument reads the two flags after the dialog returns OK.
 */
namespace Selriro.UserInterface
{
    public class NewDocumentModel
    {
        public static NewDocumentModel Create()
        {
            return new NewDocumentModel
            {
                IsCreateNewDatabase = true,
                NewDatabasePath = DatabaseSettings.GenerateUniquePath(),
                ExistingDatabasePath = SelriroApplication.GetDefaultDatabasePath(),
                Password = string.Empty
            };
        }

        public bool IsCreateNewDatabase { get; set; }

        public bool IsOpenExistingDatabase
        {
            get { return !IsCreateNewDatabase; }
            set { IsCreateNewDatabase = !value; }
        }

        public string NewDatabasePath { get; set; }

        public string ExistingDatabasePath { get; set; }

        public string Password { get; set; }
    }
}
