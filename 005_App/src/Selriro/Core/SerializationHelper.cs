/*
 * Helpers for ISerializable types saved with BinaryFormatter: readers of named values that fall
 * back to defaults instead of throwing, and the file load and save that AppSettings uses.
 * ReadValue looks for a [DefaultValue] on the AppSettings property of the same name, then scans
 * the SerializationInfo entries by ordinal name. SaveToFile writes a temporary file and then
 * replaces the target. LoadFromFile falls back to a factory when the file is missing or
 * unreadable. CloneOptions is a separate bundle of a service provider, a context object, a list of
 * types and a Toggle state.
 */
namespace Selriro.Core {
    using Selriro.Core;
    using System;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using System.Runtime.Serialization.Formatters.Binary;
    using Selriro;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors;
    using DevExpress.Utils.Design;
    using System.Reflection;
    using System.ComponentModel;
    using global::App.PupilMarks;
    using System.IO;

    public static class SerializationHelper {
        /// <summary>
        /// AddValue throws if the same name is added twice to one SerializationInfo.
        /// </summary>
        public static void WriteValue<T>(SerializationInfo info, string name, T value) {
            info.AddValue(name, value);
        }

        public static T ReadValue<T>(SerializationInfo info, string name) {
            return ReadWithDefaultAttribute<T>(info, name, name);
        }

        /// <summary>
        /// The default is always looked up on AppSettings, case-insensitively, whatever type the
        /// caller is deserialising. name is the stored entry name; propertyName is the property
        /// whose attribute supplies the default.
        /// </summary>
        public static T ReadWithDefaultAttribute<T>(SerializationInfo info, string name, string propertyName) {
            try {
                PropertyInfo property = typeof(AppSettings).GetProperty(propertyName, BindingFlags.Instance |
                        BindingFlags.Public | BindingFlags.IgnoreCase);
                if (property != null) {
                    DefaultValueAttribute defaultAttribute = Attribute.GetCustomAttribute(property, typeof(DefaultValueAttribute)) as DefaultValueAttribute;
                    if (defaultAttribute != null) {
                        // For example, UpdateInterval carries [DefaultValue(PupilStatus.Value0)],
                        // so a file without that entry reads as Value0.
                        return GetValueOrDefault(info, name, (T)defaultAttribute.Value);
                    }
                }
                return GetValueOrDefault(info, name, default(T));
            } catch (Exception) {
            }
            // Any failure ends here and gives default(T), such as a stored value of a type other
            // than T or a default that cannot be cast to T.
            return default(T);
        }

        /// <summary>
        /// Scans the entries because SerializationInfo.GetValue throws for an absent name. A null
        /// stored value also counts as absent and gives defaultValue, while a value of another type
        /// makes the cast throw.
        /// </summary>
        public static T GetValueOrDefault<T>(SerializationInfo info, string name, T defaultValue = default(T)) {
            SerializationInfoEnumerator enumerator = info.GetEnumerator();
            while (enumerator.MoveNext()) {
                SerializationEntry entry = enumerator.Current;
                if (string.CompareOrdinal(name, entry.Name) == 0) {
                    T value = (T)entry.Value;
                    if (value != null) {
                        return value;
                    }
                }
            }
            return defaultValue;
        }

        /// <summary>
        /// Same scan as GetValueOrDefault, but the fallback is built by the factory only when it is
        /// needed.
        /// </summary>
        public static T GetValueOrFactory<T>(SerializationInfo info, string name, Func<T> factory) {
            SerializationInfoEnumerator enumerator = info.GetEnumerator();
            while (enumerator.MoveNext()) {
                SerializationEntry entry = enumerator.Current;
                if (string.CompareOrdinal(name, entry.Name) == 0) {
                    T value = (T)entry.Value;
                    if (value != null) {
                        return value;
                    }
                }
            }
            return factory();
        }

        /// <summary>
        /// True when an entry of that name exists, even if its value is null; T is not used.
        /// </summary>
        public static bool HasValue<T>(SerializationInfo info, string name) {
            SerializationInfoEnumerator enumerator = info.GetEnumerator();
            while (enumerator.MoveNext()) {
                SerializationEntry entry = enumerator.Current;
                if (string.CompareOrdinal(name, entry.Name) == 0) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Without a factory, a missing file gives default(T) and a read failure is logged and
        /// rethrown. With a factory, both cases return factory().
        /// </summary>
        public static T LoadFromFile<T>(string fileName, Func<T> factory = null) {
            try {
                if (!File.Exists(fileName)) {
                    if (factory == null) {
                        return default(T);
                    }
                    return factory();
                }

                using (FileStream stream = File.OpenRead(fileName)) {
                    // If the file holds a different type, this cast throws and is handled below.
                    return (T)new BinaryFormatter().Deserialize(stream);
                }
            } catch (Exception ex) {
                ErrorLogger.WriteException(ex, null);
                if (factory == null) {
                    throw;
                }
                return factory();
            }
        }





        public static void SaveToFile(System.Runtime.Serialization.ISerializable value, string fileName) {
            // Clears a stale .tmp file, makes sure the folder exists, serialises into .tmp,
            // deletes the old file and moves .tmp into place. A failure while serialising leaves
            // the existing file untouched.
            string tempFileName = fileName + ".tmp";
            if (File.Exists(tempFileName)) {
                File.Delete(tempFileName);
            }
            string directory = Path.GetDirectoryName(tempFileName);
            if (directory != null && !Directory.Exists(directory)) {
                Directory.CreateDirectory(directory);
            }
            using (FileStream stream = File.Create(tempFileName)) {
                new BinaryFormatter().Serialize(stream, value);
            }
            // File.Move does not overwrite, so the old file is deleted first; between these two
            // calls no settings file exists.
            if (File.Exists(fileName)) {
                File.Delete(fileName);
            }
            File.Move(tempFileName, fileName);
            if (File.Exists(tempFileName)) {
                File.Delete(tempFileName);
            }

        }
    }

    /// <summary>
    /// A plain value bundle. The static Default is the zero value: every reference field is null,
    /// including the type list, and State is the zero Toggle.
    /// </summary>
    public struct CloneOptions {
        public static CloneOptions Default;
        private readonly IServiceProvider application;
        private readonly object context;
        private readonly List<Type> toIgnoreStatics;
        private readonly Toggle assignState;

        /// <summary>
        /// Each constructor allocates a new empty list. Copies of the struct still share the same
        /// list reference.
        /// </summary>
        public CloneOptions(IServiceProvider application) {
            this.application = application;
            this.context = null;
            this.toIgnoreStatics = new List<Type>();
            this.assignState = Toggle.Value0;
        }

        public CloneOptions(IServiceProvider application, Toggle state) {
            this.application = application;
            this.context = null;
            this.toIgnoreStatics = new List<Type>();
            this.assignState = state;
        }

        /// <summary>
        /// context is the current object instance
        /// </summary>
        public CloneOptions(IServiceProvider application, object context) {
            this.application = application;
            this.context = context;
            this.toIgnoreStatics = new List<Type>();
            this.assignState = Toggle.Value0;
        }

        /// <summary>
        /// context is the current object instance
        /// </summary>
        public CloneOptions(IServiceProvider application, object context, Toggle state) {
            this.application = application;
            this.context = context;
            this.toIgnoreStatics = new List<Type>();
            this.assignState = state;
        }

        public IServiceProvider Application {
            get {
                return application;
            }
        }

        public object Context {
            get {
                return context;
            }
        }

        /// <summary>
        /// Returns the list itself, so callers can add types to it; on Default it is null.
        /// </summary>
        public List<Type> NotCloneableInstances {
            get {
                return toIgnoreStatics;
            }
        }

        public Toggle State {
            get {
                return assignState;
            }
        }
    }
}
