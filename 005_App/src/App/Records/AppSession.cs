/*
 * Holds the settable state handed to each controller: the open SQLite connection, the original and
 * temporary file names, the image store, the path resolver and the controller hub.
 */
using System;
using System.IO;
using Localization;
using SQLite;

namespace App.Records
{
    /// <summary>
    /// Wird einem Controller bei der Erzeugung mitgegeben und stellt Verbindungsinformationen zur Verfügung.
    /// </summary>
    public class AppSession
    {
        public bool IsDefaultDatabase { get; set; }
        public Version SourceVersion { get; set; }
        public IImageStore CryptoProvider { get; set; }
        public string InternalEncryptionPassword { get; set; }
        public SQLiteConnection OpenedConnection { get; set; }
        public string OriginalFileName { get; set; }
        public string ImageContainerFileName
        {
            get
            {
                // Swaps the extension of OriginalFileName for one taken from StringTable and keeps
                // the folder and base name; a null OriginalFileName gives null.
                return Path.ChangeExtension(OriginalFileName, StringTable.GetString1422());
            }
        }

        public IImageEncryptor Paths { get; set; }

        public string TempFileName { get; set; }

        public ControllerHub ControllerManager { get; set; }
    }
}
