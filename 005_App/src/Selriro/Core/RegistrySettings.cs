// Settings kept in the user's registry (RegSettings of the application): the last database path used.
using Microsoft.Win32;

namespace Selriro.Core
{
    public sealed class RegistrySettings
    {
        private const string KeyName = @"Software\Selriro";

        public string AndroClassDatabasePath
        {
            get
            {
                // Opens the HKCU key read-only. When the key does not exist, or the value is not a
                // string, the getter returns null.
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KeyName))
                {
                    return key?.GetValue(nameof(AndroClassDatabasePath)) as string;
                }
            }
            set
            {
                // CreateSubKey opens or creates the key for writing. Null is stored as an empty
                // string, which the getter then returns instead of null.
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyName))
                {
                    key.SetValue(nameof(AndroClassDatabasePath), value ?? string.Empty);
                }
            }
        }
    }
}
