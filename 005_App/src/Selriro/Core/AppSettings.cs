// The user's program settings (update check and its source, handheld addresses), kept in the settings file of the
// local application data folder; values absent from the file take their [DefaultValue].
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization;
using App.PupilMarks;
using Localization;

namespace Selriro.Core
{
    /// <summary>
    /// Stored with BinaryFormatter through ISerializable, so the stored entry names are the nameof
    /// strings used in GetObjectData and in the private constructor.
    /// </summary>
    [Serializable]
    public sealed class AppSettings : ISerializable
    {
        /// <summary>
        /// Loaded on the first access to Default and cached for the rest of the process.
        /// </summary>
        private static AppSettings defaultInstance;

        public AppSettings()
        {
        }

        /// <summary>
        /// Each value is read by name. ReadValue falls back to the property's [DefaultValue] or to
        /// default(T) when the entry is missing or cannot be read, and a null handheld list becomes
        /// an empty one.
        /// </summary>
        private AppSettings(SerializationInfo info, StreamingContext context)
        {
            LastUpdateCheck = SerializationHelper.ReadValue<DateTime>(info, nameof(LastUpdateCheck));
            LastSelectedHandyIps = SerializationHelper.ReadValue<List<string>>(info, nameof(LastSelectedHandyIps)) ?? new List<string>();
            UpdateInterval = SerializationHelper.ReadValue<PupilStatus>(info, nameof(UpdateInterval));
            UpdateSource = SerializationHelper.ReadValue<string>(info, nameof(UpdateSource));
        }

        public static AppSettings Default
        {
            get
            {
                if (defaultInstance == null)
                {
                    // A missing file yields a fresh instance; an unreadable one is logged by
                    // LoadFromFile and also replaced by this factory.
                    defaultInstance = SerializationHelper.LoadFromFile(FileName, () => new AppSettings());
                }
                return defaultInstance;
            }
        }

        // The file of SelriroApplication.GetSettingsFileName.
        private static string FileName => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
            StringTable.GetString55(), StringTable.GetString48(), StringTable.GetString49());

        public DateTime LastUpdateCheck { get; set; }

        public List<string> LastSelectedHandyIps { get; set; } = new List<string>();

        /// <summary>
        /// UpdateInterval reads as PupilStatus.Value0 when the file has no entry for it.
        /// </summary>
        [DefaultValue(PupilStatus.Value0)]
        public PupilStatus UpdateInterval { get; set; }

        // host:port of the update service that publishes revisions.xml; none set: no update is offered.
        public string UpdateSource { get; set; }

        /// <summary>
        /// Writes a temporary file first, which then replaces the settings file.
        /// </summary>
        public void Save()
        {
            SerializationHelper.SaveToFile(this, FileName);
        }

        /// <summary>
        /// Must write exactly the names that the deserialising constructor reads.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            SerializationHelper.WriteValue(info, nameof(LastUpdateCheck), LastUpdateCheck);
            SerializationHelper.WriteValue(info, nameof(LastSelectedHandyIps), LastSelectedHandyIps);
            SerializationHelper.WriteValue(info, nameof(UpdateInterval), UpdateInterval);
            SerializationHelper.WriteValue(info, nameof(UpdateSource), UpdateSource);
        }
    }
}
