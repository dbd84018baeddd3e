/*
 * Caches disposable items by key with a reference count. Get reuses or creates an item, counts one
 * use and returns a holder whose disposal uncounts it. Each call to Get or MarkAsOutdated first
 * sweeps: outdated records leave the lookup for a pending list, and pending records with no users
 * are disposed on a background task. Disposing the repository disposes all items at once, whatever
 * their counts.
 */
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    public class RepositoryWithOutdateMark<TKey, TItem> : IRepository<TKey, TItem>, IDisposable where TItem : IDisposable {
        readonly Dictionary<TKey, Record<TItem>> repository;
        readonly List<Record<TItem>> toDispose;

        public RepositoryWithOutdateMark() {
            repository = new Dictionary<TKey, Record<TItem>>();
            toDispose = new List<Record<TItem>>();
        }

        public IHolder<TItem> Get(TKey key, Func<TItem> itemFactory) {
            // Sweeping first means an outdated record for this key has already left the lookup, so
            // a fresh item is created for it. Example: after MarkAsOutdated(k), Get(k) calls
            // itemFactory again.
            PerformTimeout();
            Record<TItem> item;
            if(!repository.TryGetValue(key, out item))
                item = AddRecord(key, itemFactory());
            item.IncrementCounter();
            return new Holder<TItem>(item.Item, () => item.DecrementCounter());
        }

        public void MarkAsOutdated(TKey key) {
            Record<TItem> item;
            // An unknown key changes nothing except running the sweep.
            if(repository.TryGetValue(key, out item))
                item.IsOutdated = true;
            PerformTimeout();
        }

        void PerformTimeout() {
            var outDated = repository.Select(pair => pair.Value).Where(record => record.IsOutdated).ToList();
            foreach(var record in outDated)
                RemoveRecord(record);
            // Records still held (Counter > 0) stay pending until a later sweep finds them at 0.
            var recordToRemove = toDispose.Where(x => x.Counter == 0).ToList();
            foreach(var record in recordToRemove) {
                var itemToDispose = record.Item;
                toDispose.Remove(record);
                // Disposal runs on a pool task, and exceptions it throws are not observed here.
                Task.Factory.StartNew(() => itemToDispose.Dispose());
            }
        }

        Record<TItem> AddRecord(TKey key, TItem item) {
            var record = new Record<TItem> { Key = key, Item = item, IsOutdated = false };
            repository.Add(key, record);
            return record;
        }

        void RemoveRecord(Record<TItem> record) {
            repository.Remove(record.Key);
            toDispose.Add(record);
        }
    
        void IDisposable.Dispose() {
            // Every record is moved to pending, then each item is disposed synchronously even if
            // holders are still open, and exceptions are swallowed.
            while(repository.Values.Count > 0)
                RemoveRecord(repository.Values.First());
            foreach(var record in toDispose) {
                try {
                    record.Item.Dispose();
                } catch {
                    // ignore
                }
            }
            toDispose.Clear();
        }
    
        class Record<T> {
            /// <summary>
            /// Changed only through Interlocked, so increments and decrements from different
            /// threads stay atomic.
            /// </summary>
            int counter;
            public int Counter { get { return counter; } }
            public TKey Key { get; set; }
            public T Item { get; set; }
            public bool IsOutdated { get; set; }
            public void IncrementCounter() {
                Interlocked.Increment(ref counter);
            }
            public void DecrementCounter() {
                Interlocked.Decrement(ref counter);
            }
        }
    }
}
