// Stand-in for DevExpress.Utils.NotificationCollection<T>: a list that raises CollectionChanging before and CollectionChanged after each change.
using System;
using System.Collections;
using System.Collections.Generic;
namespace DevExpress.Utils {
	public class NotificationCollection<T> : IList<T>, IList {
		readonly List<T> innerList = new List<T>();
		int updateCount;
		bool changedInUpdate;
		protected List<T> InnerList { get { return innerList; } }
		public event CollectionChangingEventHandler<T> CollectionChanging;
		public event CollectionChangedEventHandler<T> CollectionChanged;
		public int Count { get { return innerList.Count; } }
		public bool IsReadOnly { get { return false; } }
		public T this[int index] {
			get { return innerList[index]; }
			set {
				T old = innerList[index];
				if(!OnRemove(index, old) || !OnInsert(index, value)) return;
				innerList[index] = value;
				OnRemoveComplete(index, old);
				OnInsertComplete(index, value);
			}
		}
		public int Add(T value) {
			int index = innerList.Count;
			Insert(index, value);
			return innerList.IndexOf(value);
		}
		void ICollection<T>.Add(T value) { Add(value); }
		public void AddRange(IEnumerable<T> values) {
			if(values == null) return;
			BeginUpdate();
			try {
				foreach(T value in new List<T>(values))
					Add(value);
			}
			finally {
				EndUpdate();
			}
		}
		public void Insert(int index, T value) {
			if(!OnInsert(index, value)) return;
			innerList.Insert(index, value);
			OnInsertComplete(index, value);
		}
		public bool Remove(T value) {
			int index = innerList.IndexOf(value);
			if(index < 0) return false;
			RemoveAt(index);
			return true;
		}
		public void RemoveAt(int index) {
			T value = innerList[index];
			if(!OnRemove(index, value)) return;
			innerList.RemoveAt(index);
			OnRemoveComplete(index, value);
		}
		public void Clear() {
			if(!OnClear()) return;
			innerList.Clear();
			OnClearComplete();
		}
		public bool Contains(T value) { return innerList.Contains(value); }
		public int IndexOf(T value) { return innerList.IndexOf(value); }
		public void CopyTo(T[] array, int arrayIndex) { innerList.CopyTo(array, arrayIndex); }
		public T[] ToArray() { return innerList.ToArray(); }
		public IEnumerator<T> GetEnumerator() { return innerList.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return innerList.GetEnumerator(); }
		public void BeginUpdate() { updateCount++; }
		public void EndUpdate() {
			if(updateCount == 0) return;
			updateCount--;
			if(updateCount == 0 && changedInUpdate) {
				changedInUpdate = false;
				RaiseCollectionChanged(new CollectionChangedEventArgs<T>(CollectionChangedAction.EndBatchUpdate, default(T)));
			}
		}
		protected bool RaiseCollectionChanging(CollectionChangingEventArgs<T> e) {
			if(CollectionChanging != null) CollectionChanging(this, e);
			return !e.Cancel;
		}
		protected void RaiseCollectionChanged(CollectionChangedEventArgs<T> e) {
			if(updateCount > 0) {
				changedInUpdate = true;
				return;
			}
			if(CollectionChanged != null) CollectionChanged(this, e);
		}
		protected virtual bool OnInsert(int index, T value) {
			return RaiseCollectionChanging(new CollectionChangingEventArgs<T>(CollectionChangedAction.Add, value));
		}
		protected virtual void OnInsertComplete(int index, T value) {
			RaiseCollectionChanged(new CollectionChangedEventArgs<T>(CollectionChangedAction.Add, value));
		}
		protected virtual bool OnRemove(int index, T value) {
			return RaiseCollectionChanging(new CollectionChangingEventArgs<T>(CollectionChangedAction.Remove, value));
		}
		protected virtual void OnRemoveComplete(int index, T value) {
			RaiseCollectionChanged(new CollectionChangedEventArgs<T>(CollectionChangedAction.Remove, value));
		}
		protected virtual bool OnClear() {
			return RaiseCollectionChanging(new CollectionChangingEventArgs<T>(CollectionChangedAction.Reset, default(T)));
		}
		protected virtual void OnClearComplete() {
			RaiseCollectionChanged(new CollectionChangedEventArgs<T>(CollectionChangedAction.Reset, default(T)));
		}
		#region IList
		object IList.this[int index] { get { return this[index]; } set { this[index] = (T)value; } }
		bool IList.IsFixedSize { get { return false; } }
		int IList.Add(object value) { return Add((T)value); }
		bool IList.Contains(object value) { return value is T && Contains((T)value); }
		int IList.IndexOf(object value) { return value is T ? IndexOf((T)value) : -1; }
		void IList.Insert(int index, object value) { Insert(index, (T)value); }
		void IList.Remove(object value) { if(value is T) Remove((T)value); }
		bool ICollection.IsSynchronized { get { return false; } }
		object ICollection.SyncRoot { get { return this; } }
		void ICollection.CopyTo(Array array, int index) { ((ICollection)innerList).CopyTo(array, index); }
		#endregion
	}
}
