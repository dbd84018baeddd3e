/*
 * Static methods route every entry through one shared instance, which stores it in memory and
 * forwards it to the currently attached, replaceable sink.
 */
using System;
using System.Collections.Generic;
using App.PupilMarks;

namespace Selriro.Core
{
    public sealed class ErrorLogger
    {
        static readonly ErrorLogger _instance = new ErrorLogger();

        readonly List<LogEntry> _entries = new List<LogEntry>();
        IItemCollection _logger;

        public static void Write(LogLevel level, string text)
        {
            Write(level, Localization.StringTable.CachedString2919(), text);
        }

        public static void Write(LogLevel level, string group, string text)
        {
            _instance.NewEntry(level, group, text);
        }

        public static void WriteException(Exception exception, string message = null)
        {
            // A null exception adds nothing to the text, and the message is appended with no
            // separator.
            Write(LogLevel.Value2, exception?.ToString() + (!DataCommands.IsNullOrEmpty<char>(message) ? message : string.Empty));
        }

        public static void Write(LogLevel level, string group, Exception exception)
        {
            // Unlike the other overloads, exception must not be null here, because ToString is
            // called on it directly.
            _instance.NewEntry(level, group, exception.ToString());
        }

        public static void SetSink(IItemCollection sink)
        {
            _instance._logger = sink;
        }

        public static IItemCollection GetSink()
        {
            return _instance._logger;
        }

        void NewEntry(LogLevel typ, string group, string text)
        {
            var entry = new LogEntry(typ, group, text);
            _entries.Add(entry);
            // Entries are always stored locally first; a sink attached later receives only entries
            // written after it was set.
            _logger?.AddItem(entry);
        }
    }
}
