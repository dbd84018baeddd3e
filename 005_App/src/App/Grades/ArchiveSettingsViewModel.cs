/*
 * Exposes an ArchiveSettings object to a bound settings screen. Every setter writes straight
 * through to that object, then raises PropertyChanged for the property and for any derived enable
 * flags that depend on it. Those flags combine the automatic-archive switch with the custom-path
 * and password-mode choices, so turning archiving off disables every dependent editor at once.
 * Instances come only from Create, whose constructor may fill in the storage path before any
 * binding reads it.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using App.PupilMarks;
using Selriro.Core;
using Selriro.UserInterface.Archive;

namespace App.Grades
{
    public class ArchiveSettingsViewModel : INotifyPropertyChanged
    {
        private readonly ArchiveSettings archiveSettings;

        public static ArchiveSettingsViewModel Create(ArchiveSettings archiveSettings)
        {
            return new ArchiveSettingsViewModel(archiveSettings);
        }

        private ArchiveSettingsViewModel(ArchiveSettings archiveSettings)
        {
            this.archiveSettings = archiveSettings;

            // When this check on the stored path passes, the path is replaced with the result of
            // EnsureArchiveFolder. The write goes straight to the settings object and raises no
            // event, since nothing can be subscribed yet.
            if (DataCommands.IsNullOrEmpty<char>(archiveSettings.ArchiveStoragePath))
            {
                archiveSettings.ArchiveStoragePath = ArchiveStorage.EnsureArchiveFolder(archiveSettings);
            }
        }

        public string ArchiveStoragePath
        {
            get => archiveSettings.ArchiveStoragePath;
            set
            {
                archiveSettings.ArchiveStoragePath = value;
                OnPropertyChanged(nameof(ArchiveStoragePath));
            }
        }

        public bool IsAutomaticArchivesEnabled
        {
            get => archiveSettings.IsAutomaticArchivesEnabled;
            // Raises no event for itself, only for the three enable flags computed from it, so
            // their editors refresh when archiving is toggled.
            set
            {
                archiveSettings.IsAutomaticArchivesEnabled = value;
                OnPropertyChanged(nameof(IsEditorsEnabled));
                OnPropertyChanged(nameof(IsPasswordTextEditEnabled));
                OnPropertyChanged(nameof(IsCustomPathEditEnabled));
            }
        }

        /// <summary>
        /// Both conditions must hold: a custom path chosen while archiving is off still yields
        /// false.
        /// </summary>
        public bool IsCustomPathEditEnabled => IsUseCustomArchivePath && IsAutomaticArchivesEnabled;

        public bool IsEditorsEnabled => IsAutomaticArchivesEnabled;

        public bool IsPasswordTextEditEnabled => IsUseStaticPassword && IsAutomaticArchivesEnabled;

        public bool IsUseCurrentDatabasePassword
        {
            get => archiveSettings.ArchivePasswordMode == Scope.Value0;
            set
            {
                // Setting false leaves the mode unchanged. The mode moves only when the other
                // option is set true, so the two flags behave as a radio pair.
                if (value)
                {
                    archiveSettings.ArchivePasswordMode = Scope.Value0;
                }

                OnPropertyChanged(nameof(IsUseCurrentDatabasePassword));
            }
        }

        public bool IsUseCustomArchivePath
        {
            get => archiveSettings.UseCustomStoragePath;
            set
            {
                archiveSettings.UseCustomStoragePath = value;
                OnPropertyChanged(nameof(IsUseCustomArchivePath));
                OnPropertyChanged(nameof(IsCustomPathEditEnabled));
            }
        }

        public bool IsUseStaticPassword
        {
            get => archiveSettings.ArchivePasswordMode == Scope.Value1;
            set
            {
                if (value)
                {
                    archiveSettings.ArchivePasswordMode = Scope.Value1;
                }

                OnPropertyChanged(nameof(IsUseStaticPassword));
                OnPropertyChanged(nameof(IsPasswordTextEditEnabled));
            }
        }

        public string StaticPassword
        {
            get => archiveSettings.StaticPassword;
            set
            {
                archiveSettings.StaticPassword = value;
                OnPropertyChanged(nameof(StaticPassword));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Every caller passes the name explicitly. The null-conditional makes raising with no
        /// subscribers a no-op.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName]string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
