// One log line: its level, group and text, stamped with the time it was written.
using System;

namespace Selriro.Core
{
    public sealed class LogEntry
    {
        public LogEntry(LogLevel level, string group, string text)
        {
            Level = level;
            Group = group;
            Text = text;
            Time = DateTime.Now;
        }

        public LogLevel Level { get; }

        public string Group { get; }

        public string Text { get; }

        public DateTime Time { get; }

        public override string ToString()
        {
            return Time.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + Level + "\t" + Group + "\t" + Text;
        }
    }
}
