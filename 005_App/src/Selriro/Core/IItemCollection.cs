/*
 * Returns LogEntry items as a List and accepts additional entries one at a time.
 */
using System.Collections.Generic;

namespace Selriro.Core
{
    public interface IItemCollection
    {
        List<LogEntry> GetItems();

        void AddItem(LogEntry entry);
    }
}
