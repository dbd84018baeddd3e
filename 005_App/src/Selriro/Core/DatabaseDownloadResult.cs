/*
 * Holds the local file paths and remote URLs of one database download.
 * HandyDatabaseManager.DownloadDatabase fills it, and the two image paths stay null when the image
 * database is not requested.
 */
namespace Selriro.Core {
    using System.Net.NetworkInformation;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Security.Cryptography;
    using System.Windows.Forms;
    using Selriro;
    using Selriro.Tools;
    using OpenCvSharp.Extensions;
    using System.Drawing.Imaging;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;

    public class DatabaseDownloadResult {
        public string LocalDatabaseFilePath { get; set; }
        public string LocalImageDatabaseFilePath { get; set; }
        public string RemoteDatabaseFilePath { get; set; }
        public string RemoteImageDatabaseFilePath { get; set; }
    }
}
