/*
 * Wraps a List<T> so outside code can read it only through the indexer and enumeration, while
 * internal code changes it. The list is attached with SetCollection rather than created here, so
 * Count stays 0 until that call.
 */
using System.Collections.Generic;
using System.Collections;

namespace DevExpress.XtraGantt.Internal.Scheduling {
	public class ReadOnlyCollection<T> : IEnumerable<T>, IEnumerable {
		List<T> innerList;
		internal void SetCollection(List<T> list) {
			this.innerList = list;
		}
		internal void AddRange(IEnumerable<T> values) {
			innerList.AddRange(values);
		}
		internal void Insert(int index, T value) {
			innerList.Insert(index, value);
		}
		internal void RemoveAt(int id) {
			innerList.RemoveAt(id);
		}
		/// <summary>
		/// Removes from the last id to the first so that earlier positions are not shifted by each
		/// removal; ids must be in ascending order for the intended items to be removed.
		/// </summary>
		internal void RemoveAt(IList<int> ids) {
			for(int index = ids.Count - 1 ; index >= 0; index--) {
				innerList.RemoveAt(ids[index]);
			}
		}
		internal void Add(T value) {
			innerList.Add(value);
		}
		public T this[int index] {
			get {
				// Out-of-range indexes, including any index used before a list is set, yield
				// default(T) instead of throwing.
				if(index > -1 && index < Count)
					return innerList[index];
				return default(T);
			}
		}
		internal void CheckCapacity(int capacity) {
			if(innerList == null || innerList.Capacity >= capacity) return;
			// When capacity is short, the request is added on top of the current capacity:
			// capacity 4 with a request of 10 gives 14.
			innerList.Capacity = innerList.Capacity + capacity;
		}
		public int Count {
			get {
				return innerList == null ? 0 : innerList.Count;
			}
		}
		public bool IsLoaded {
			get {
				return Count > 0;
			}
		}
		public bool IsReadOnly {
			get {
				return true;
			}
		}
		public IEnumerator<T> GetEnumerator() {
			if(innerList == null) return null;
			return innerList.GetEnumerator();
		}
		IEnumerator IEnumerable.GetEnumerator() {
			if(innerList == null) return null;
			return innerList.GetEnumerator();
		}
	}
	public class ReadOnlyDependenciesCollection : ReadOnlyCollection<XtraGantt.GanttControlDependency> { }
	public class ReadOnlyTaskCollection : ReadOnlyCollection<XtraGantt.GanttControlTask> { }
}
