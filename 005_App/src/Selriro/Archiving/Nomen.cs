/*
 * Names used by the archive settings control's data bindings: the editor properties bound and
 * the ArchiveSettingsViewModel properties they are bound to.
 */
namespace Selriro.Archiving
{
    using global::App.Grades;

    /// <summary>
    /// Names for the data bindings. The first two are bound editor properties, and the rest are
    /// nameof ArchiveSettingsViewModel properties, so renaming one of those properties changes
    /// these strings at compile time.
    /// </summary>
    public static class Nomen
    {
        /// <summary>
        /// EditValue is the value property of the DevExpress editors.
        /// </summary>
        public const string PropertyValue = "EditValue";
        public const string Enabled = "Enabled";
        public const string ArchiveCreationAutomatic = nameof(ArchiveSettingsViewModel.IsAutomaticArchivesEnabled);
        public const string PasswordCreationEnableAutomatic = nameof(ArchiveSettingsViewModel.IsEditorsEnabled);
        public const string PasswordCreationUseActiveDatabasePassword = nameof(ArchiveSettingsViewModel.IsUseCurrentDatabasePassword);
        public const string PasswordCreationUseStaticPassword = nameof(ArchiveSettingsViewModel.IsUseStaticPassword);
        public const string StaticPassword = nameof(ArchiveSettingsViewModel.StaticPassword);
        public const string ArchiveStorageUseCustomStoragePath = nameof(ArchiveSettingsViewModel.IsUseCustomArchivePath);
        public const string ArchiveStorageStoragePath = nameof(ArchiveSettingsViewModel.ArchiveStoragePath);
    }
}
