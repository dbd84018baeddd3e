using System;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;
using App.Pupils;
using SQLite;

namespace App.Records
{
    /// <summary>
    /// Opens and creates the program's database files. A database file is encrypted as a whole
    /// (DatabaseEncryptor); opening decrypts it into a temporary working copy (the database file
    /// and, beside it, an images folder filled from the image container) and holds a sqlite-net
    /// connection on it. AppContext.EncryptDatabaseFile writes it back, DeleteTempDatabase
    /// removes both.
    /// </summary>
    public static class SqliteConnectionProvider
    {
        /// <summary>The schema version this program writes (PRAGMA user_version).</summary>
        public const int CurrentVersion = 28;

        private static readonly Type[] rowTypes =
        {
            typeof(PupilMapping), typeof(PupilReminderMapping), typeof(PupilExtraMapping), typeof(CategoryRecord),
            typeof(ChecklistRecord), typeof(ChecklistPupilRow), typeof(SubjectCategoryMeta), typeof(SubjectInfoMeta),
            typeof(SubjectInstanceMeta), typeof(TimeBoxRow), typeof(EventRow), typeof(TrackedRecordRow),
            typeof(UserAttachmentRow), typeof(TimePeriodMapping), typeof(PersonRow), typeof(MarkRow), typeof(GradeRow),
            typeof(PupilClassRow), typeof(EntryChangeSet), typeof(MarkSchemaGradeRow), typeof(PreferenceRow), typeof(MarkSchemaRow),
            typeof(ControllerHub.ClassRecord), typeof(SeatingPlanRow), typeof(SeatingPlanSeatRow)
        };

        /// <summary>
        /// Opens an encrypted database file (or a bare AesCipher block, the older handheld format)
        /// with the password. A file that is a plain SQLite
        /// database is taken as it is. A missing file is created when createIfMissing is set.
        /// Throws CryptographicException when the password does not fit.
        /// </summary>
        public static AppSession OpenDatabase(string fileName, IWin32Window owner, string password, bool createIfMissing, bool readOnly, bool isDefaultDatabase)
        {
            if (!File.Exists(fileName))
            {
                if (!createIfMissing)
                {
                    throw new FileNotFoundException("The database file does not exist.", fileName);
                }
                AppSession created = CreateSqLiteDatabase(fileName, password);
                created.IsDefaultDatabase = isDefaultDatabase;
                return created;
            }

            byte[] content = File.ReadAllBytes(fileName);
            if (DatabaseEncryptor.IsEncrypted(content))
            {
                content = decrypt(content, ref password, owner, isDefaultDatabase);
            }
            else if (!IsPlainSqlite(content))
            {
                // A bare AesCipher block (CBC) is the format DocumentManager.uploadDatabase sends
                // for databases below version 28, and so the handheld download brings it back.
                password = string.IsNullOrEmpty(password) ? Selriro.SelriroApplication.GetDatabasePassword() : password;
                content = new AesCipher(password, CipherMode.CBC).DecryptBytes(content);
                if (!IsPlainSqlite(content))
                {
                    throw new CryptographicException("The file is neither an encrypted nor a plain database: " + fileName);
                }
            }

            string tempFileName = NewTempName();
            File.WriteAllBytes(tempFileName, content);

            AppSession session = CreateSession(fileName, password, tempFileName, readOnly);
            session.IsDefaultDatabase = isDefaultDatabase;
            if (File.Exists(session.ImageContainerFileName) && ImageContainer.IsContainer(session.ImageContainerFileName))
            {
                ImageContainer.Extract(session.ImageContainerFileName, session.Paths.EncryptedImagesPath, password);
            }
            return session;
        }

        /// <summary>
        /// Creates a new database with every table, writes it encrypted to fileName and returns
        /// the open session on its working copy.
        /// </summary>
        public static AppSession CreateSqLiteDatabase(string fileName, string password)
        {
            string tempFileName = NewTempName();
            using (SQLiteConnection connection = new SQLiteConnection(tempFileName))
            {
                connection.Execute("PRAGMA user_version = " + CurrentVersion);
            }
            AppSession session = CreateSession(fileName, password, tempFileName, false);
            // The rows the program takes for granted: mark scheme 1 (new classes get it) and one
            // kind of pupil entry and of class entry (the entry dialogs start with the first).
            session.ControllerManager.MarkschemaDescriptionController.Save(new Entities.MarkSchema { Id = 1 });
            session.ControllerManager.CategoryController.Save(new Entities.Category { Id = -1, Type = (int)CategoryKind.PupilEntry });
            session.ControllerManager.CategoryController.Save(new Entities.Category { Id = -1, Type = (int)CategoryKind.ClassEntry });

            session.OpenedConnection.Close();
            File.WriteAllBytes(fileName, session.CryptoProvider.Encrypt(File.ReadAllBytes(tempFileName), password));
            session.OpenedConnection = OpenConnection(tempFileName);
            return session;
        }

        /// <summary>
        /// The open paths pass an empty password. Then an empty password is tried (the anonymised
        /// copy is written with one), then the one kept in the database settings (NewDocument,
        /// PasswordChangeDialog store it there), and when neither fits the user is asked through
        /// the PasswordDialog. password is left at the one that opened the file.
        /// </summary>
        private static byte[] decrypt(byte[] content, ref string password, IWin32Window owner, bool isDefaultDatabase)
        {
            if (string.IsNullOrEmpty(password))
            {
                foreach (string candidate in new[] { string.Empty, Selriro.SelriroApplication.GetDatabasePassword() })
                {
                    try
                    {
                        byte[] plain = new DatabaseEncryptor(candidate, false).Decrypt(content);
                        if (IsPlainSqlite(plain))
                        {
                            password = candidate;
                            return plain;
                        }
                    }
                    catch (CryptographicException)
                    {
                    }
                }
                var answer = App.PupilMarks.PasswordDialog.PromptForPassword(isDefaultDatabase, owner);
                if (answer.TransactionCancelled)
                {
                    throw new OperationCanceledException();
                }
                password = answer.ConfirmedPassword;
            }
            return new DatabaseEncryptor(password, false).Decrypt(content);
        }

        public static SQLiteConnection OpenConnection(string tempFileName)
        {
            return new SQLiteConnection(tempFileName);
        }

        private static AppSession CreateSession(string fileName, string password, string tempFileName, bool readOnly)
        {
            SQLiteConnection connection = readOnly
                ? new SQLiteConnection(tempFileName, SQLiteOpenFlags.ReadOnly)
                : OpenConnection(tempFileName);
            if (!readOnly)
            {
                // Creates missing tables and adds missing columns; existing data stays.
                foreach (Type rowType in rowTypes)
                {
                    connection.CreateTable(rowType);
                }
            }
            string imagesFolder = tempFileName + "-images";
            Directory.CreateDirectory(imagesFolder);
            AppSession session = new AppSession
            {
                SourceVersion = new Version(connection.ExecuteScalar<int>("PRAGMA user_version"), 0),
                CryptoProvider = new ImageStore(password),
                InternalEncryptionPassword = password ?? string.Empty,
                OpenedConnection = connection,
                OriginalFileName = fileName,
                Paths = new ImagePathResolver(imagesFolder),
                TempFileName = tempFileName
            };
            session.ControllerManager = new ControllerHub(session);
            return session;
        }

        private static string NewTempName()
        {
            return Path.Combine(Path.GetTempPath(), "selriro-" + Guid.NewGuid().ToString("N") + ".db");
        }

        private static bool IsPlainSqlite(byte[] content)
        {
            const string header = "SQLite format 3\0";
            if (content.Length < header.Length)
            {
                return false;
            }
            for (int i = 0; i < header.Length; i++)
            {
                if (content[i] != header[i]) return false;
            }
            return true;
        }
    }
}
