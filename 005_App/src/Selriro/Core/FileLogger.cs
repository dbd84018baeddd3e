// The log sink of the program: keeps the entries and appends each one as a line to its file.
using System;
using System.Collections.Generic;
using System.IO;

namespace Selriro.Core
{
    public sealed class FileLogger : IItemCollection
    {
        private readonly string fileName;
        private readonly List<LogEntry> items = new List<LogEntry>();

        public FileLogger(string fileName)
        {
            this.fileName = fileName;
        }

        public List<LogEntry> GetItems()
        {
            lock (items)
            {
                return new List<LogEntry>(items);
            }
        }

        public void AddItem(LogEntry entry)
        {
            lock (items)
            {
                items.Add(entry);
                try
                {
                    File.AppendAllText(fileName, entry + Environment.NewLine);
                }
                catch (IOException)
                {
                    // A log file that cannot be written must not stop the program; the entry stays in memory.
                }
                catch (UnauthorizedAccessException)
                {
                }
                catch (ArgumentException)
                {
                    // An invalid file name (the log's name parts are hidden strings) leaves the entry in memory too.
                }
                catch (NotSupportedException)
                {
                }
            }
        }
    }
}
