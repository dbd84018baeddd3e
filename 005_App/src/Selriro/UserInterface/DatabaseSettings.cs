/*
 * Holds the database file location and password settings, and supplies defaults for a new database
 * in the user's Personal folder. Deserialization reads the password from a plain "PasswordOLD"
 * entry and also, when present, from an encrypted "Password" entry decrypted with AesStringCipher;
 * the encrypted entry wins. GenerateUniquePath picks the first numbered file name that does not
 * exist when it is called, and CreateDefault uses it together with an empty password.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Selriro.Core;


namespace Selriro.UserInterface
{
    [Serializable]
    public partial class DatabaseSettings : ISerializable
    {
        public string DatabaseFileName { get; set; }

        public string Password { get; set; }

        public bool UseStoredPassword { get; set; }

        /// <summary>
        /// Key bytes for AesStringCipher, turned back into a string with the system default
        /// encoding before each use.
        /// </summary>
        private static readonly byte[] errorCode = Encoding.Default.GetBytes("ENCRYPTION_KEY_PLACEHOLDER");
        public DatabaseSettings() { }
        protected DatabaseSettings(SerializationInfo info, StreamingContext context)
        {
            // Read first so that a later non-null "Password" entry overwrites it; if the encrypted
            // entry is missing or null, the plain value stays.
            if (SerializationHelper.HasValue<string>(info, ("PasswordOLD")))
                Password = SerializationHelper.GetValueOrDefault<string>(info, ("PasswordOLD"), null);
            if (SerializationHelper.HasValue<string>(info, ("Password")))
            {
                string encryptedPassword = SerializationHelper.GetValueOrDefault<string>(info, ("Password"), null);
                if (encryptedPassword != null)
                    Password = AesStringCipher.Decrypt(encryptedPassword, Encoding.Default.GetString(errorCode));
            }
            // Missing entries fall back to null for the file name and false for the
            // stored-password flag.
            DatabaseFileName = SerializationHelper.GetValueOrDefault<string>(info, ("DatabaseFileName"), null);
            UseStoredPassword = SerializationHelper.GetValueOrDefault<bool>(info, ("UseStoredPassword"), false);
        }

        public static string GetDefaultPath()
        {
            return System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), GetDatabaseFileName());
        }
        public static string GetDatabaseFileName()
        {
            return "LehrkraftData.db3";
        }
        public static string GenerateUniquePath()
        {
            string filename = GetDefaultPath();
            int i = 1;
            // Tries the default name, then LehrkraftData1.db3, LehrkraftData2.db3 and so on. If
            // the default and the numbered 1 file both exist, the result is LehrkraftData2.db3.
            // Existence is checked only at call time.
            while (File.Exists(filename))
            {
                filename = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), ($"LehrkraftData{i.ToString()}.db3"));
                i++;
            }
            return filename;
        }
        public static DatabaseSettings CreateDefault()
        {
            return new DatabaseSettings()
            {
                DatabaseFileName = GenerateUniquePath(),
                Password = string.Empty,
                UseStoredPassword = false
            };
        }

    }
}
