// Settings of the automatic archive copy made on save: on/off, where archives go and which
// password protects them (Scope.Value0: the database's own password, Scope.Value1: StaticPassword).
using System;
using System.Runtime.Serialization;
using App.Grades;
using Selriro.Core;

namespace Selriro.UserInterface.Archive
{
    /// <summary>
    /// Marked Serializable and implementing ISerializable, so a formatter writes the members
    /// through GetObjectData and reads them back through the private constructor below.
    /// </summary>
    [Serializable]
    public sealed class ArchiveSettings : ISerializable
    {
        public ArchiveSettings()
        {
        }

        /// <summary>
        /// Called by the formatter on read; each member is looked up by its property name, with
        /// false, null or Scope.Value0 passed as its fallback.
        /// </summary>
        private ArchiveSettings(SerializationInfo info, StreamingContext context)
        {
            IsAutomaticArchivesEnabled = SerializationHelper.GetValueOrDefault(info, nameof(IsAutomaticArchivesEnabled), false);
            UseCustomStoragePath = SerializationHelper.GetValueOrDefault(info, nameof(UseCustomStoragePath), false);
            ArchiveStoragePath = SerializationHelper.GetValueOrDefault<string>(info, nameof(ArchiveStoragePath), null);
            ArchivePasswordMode = SerializationHelper.GetValueOrDefault(info, nameof(ArchivePasswordMode), Scope.Value0);
            StaticPassword = SerializationHelper.GetValueOrDefault<string>(info, nameof(StaticPassword), null);
        }

        public bool IsAutomaticArchivesEnabled { get; set; }

        public bool UseCustomStoragePath { get; set; }

        public string ArchiveStoragePath { get; set; }

        public Scope ArchivePasswordMode { get; set; }

        public string StaticPassword { get; set; }

        /// <summary>
        /// Matches the public constructor except that ArchivePasswordMode is set to Scope.Value0
        /// explicitly: archiving off, default storage folder, the database's own password.
        /// </summary>
        public static ArchiveSettings CreateDefault()
        {
            return new ArchiveSettings { ArchivePasswordMode = Scope.Value0 };
        }

        /// <summary>
        /// Keys come from nameof, so they match the keys the private constructor reads; renaming a
        /// property changes its key, and values stored under the old name are then no longer found.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue(nameof(IsAutomaticArchivesEnabled), IsAutomaticArchivesEnabled);
            info.AddValue(nameof(UseCustomStoragePath), UseCustomStoragePath);
            info.AddValue(nameof(ArchiveStoragePath), ArchiveStoragePath);
            info.AddValue(nameof(ArchivePasswordMode), ArchivePasswordMode);
            info.AddValue(nameof(StaticPassword), StaticPassword);
        }
    }
}
