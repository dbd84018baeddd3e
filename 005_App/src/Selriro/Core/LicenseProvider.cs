/*
 * The program's licence (callers also name it LicenseManager). The licence file is looked for in
 * the local application data folder; a licence is only valid with the publisher's signature, and
 * the key to check it is not part of this repository, so no file passes: Item stays null and the
 * program reports that there is no licence.
 */
namespace Selriro.Core
{
    using System;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;

    public static class LicenseProvider
    {
        private static readonly Lazy<LicenseInfo> item = new Lazy<LicenseInfo>(load);

        /// <summary>Raised when another licence is installed; nothing installs one here.</summary>
        public static event EventHandler<ValueEventArgs<LicenseInfo>> LicenseChanged;

        /// <summary>The valid licence, or null when there is none.</summary>
        public static LicenseInfo Item
        {
            get { return item.Value; }
        }

        public static string LicenseFileName
        {
            get { return Path.Combine(SelriroApplication.GetLocalAppDataPath(), "license.lic"); }
        }

        /// <summary>An ID of this machine, which a licence request names: a hash of machine and user data.</summary>
        public static string GetHardwareId()
        {
            string source = Environment.MachineName + "|" + Environment.ProcessorCount + "|" + Environment.OSVersion.Platform + "|" + Environment.UserName;
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(source));
                var text = new StringBuilder();
                for (int i = 0; i < 10; i++)
                {
                    if (i > 0 && i % 2 == 0)
                    {
                        text.Append('-');
                    }
                    text.Append(hash[i].ToString("X2"));
                }
                return text.ToString();
            }
        }

        private static LicenseInfo load()
        {
            // Without a licence file there is no licence; with one, its signature would have to be
            // checked against the publisher's key, which is absent here, so it is not accepted.
            return null;
        }

        internal static void OnLicenseChanged(LicenseInfo license)
        {
            LicenseChanged?.Invoke(null, new ValueEventArgs<LicenseInfo>(license));
        }
    }
}
