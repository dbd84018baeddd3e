// Stand-in for DevExpress.Utils.Routing.SortedDictionaryOfQueues: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.Routing {
    /// <summary>A priority queue: items grouped by key (sorted), first in first out within a key.</summary>
    public class SortedDictionaryOfQueues<TKey, TValue> {
        readonly Func<TValue, TKey> keySelector;
        readonly SortedDictionary<TKey, LinkedList<TValue>> queues;
        int count;
        public SortedDictionaryOfQueues(Func<TValue, TKey> keySelector, IComparer<TKey> comparer) {
            this.keySelector = keySelector;
            queues = new SortedDictionary<TKey, LinkedList<TValue>>(comparer ?? Comparer<TKey>.Default);
        }
        public void Enqueue(TValue value) {
            TKey key = keySelector(value);
            if(!queues.TryGetValue(key, out LinkedList<TValue> queue)) {
                queue = new LinkedList<TValue>();
                queues.Add(key, queue);
            }
            queue.AddLast(value);
            count++;
        }
        public TValue DequeueMin() {
            if(count == 0) throw new InvalidOperationException("The queue is empty.");
            using(var e = queues.GetEnumerator()) {
                e.MoveNext();
                var pair = e.Current;
                TValue value = pair.Value.First.Value;
                pair.Value.RemoveFirst();
                if(pair.Value.Count == 0) queues.Remove(pair.Key);
                count--;
                return value;
            }
        }
        /// <summary>Removes a value; its key must not have changed since it was enqueued.</summary>
        public bool Remove(TValue value) {
            TKey key = keySelector(value);
            if(!queues.TryGetValue(key, out LinkedList<TValue> queue) || !queue.Remove(value)) return false;
            if(queue.Count == 0) queues.Remove(key);
            count--;
            return true;
        }
    }
}
