/*
 * A list-backed collection that refuses items failing CheckItem (by default, null) and reports
 * changes to at most one listener, which is set with SetListener. Add, Remove, RemoveAt and Clear
 * each send the affected item to the listener after the list has changed. The public AddRange
 * overloads send a single Refresh with default(T) instead of one Add per item. AddRangeInternal
 * adds items without sending anything. The indexer returns default(T) for an index out of range
 * instead of throwing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraGantt.Internal.Helpers;
using DevExpress.XtraGantt.Internal.Scheduling;

namespace DevExpress.XtraGantt.Base.Scheduling {
	public class CollectionBase<T> : IEnumerable<T>, ICollection<T>, IList<T>, ICollection
	{
		/// <summary>
		/// Starts with room for two items; the list grows as needed.
		/// </summary>
		List<T> items = new List<T>(2);
		protected List<T> InnerList { get { return items; } }
		/// <summary>
		/// There is only one listener, and SetListener replaces any earlier one. While this is
		/// null, changes are made silently.
		/// </summary>
		INotifyCollectionChanged<T> listener;
		#region Properties
		public CollectionBase()
		{
		}

		#endregion
		#region Add
		/// <summary>
		/// Returns false and notifies nothing when CheckItem refuses the item; the list is then
		/// left unchanged.
		/// </summary>
		public bool Add(T item)
		{
            if (!AddCore(item)) {
                return false;
            }
			OnAddCompleted(item);
            return true;
		}
		protected virtual void OnAddCompleted(T item)
		{
			OnCollectionChanged(CollectionChangedAction.Add, item);
		}
		protected virtual bool AddCore(T item) {
			if (CheckItem(item))
            {
                items.Add(item);
                return true;
            }
            return false;
		}
		/// <summary>
		/// Both internal overloads add without any notification. ScheduleDay's constructors fill
		/// their collection this way.
		/// </summary>
		internal void AddRangeInternal(params T[] items) {
			AddRangeCore(items);
		}
		internal void AddRangeInternal(IEnumerable<T> items) {
			AddRangeCore(items);
		}
		/// <summary>
		/// A null sequence is ignored. Refused items are skipped silently, and no per-item
		/// notification is sent.
		/// </summary>
		protected virtual void AddRangeCore(IEnumerable<T> items) {
			if (items == null) {
				return;
			}
			foreach (T item in items) {
				AddCore(item);
			}
		}
		/// <summary>
		/// Sends one Refresh with default(T) after the loop, even when items is null or nothing was
		/// accepted. It calls OnCollectionChanged directly, so an override of OnAddRangeCompleted
		/// runs only for the params overload.
		/// </summary>
		public void AddRange(IEnumerable<T> items)
		{
			AddRangeCore(items);
			OnCollectionChanged(CollectionChangedAction.Refresh, default(T));
		}
		public void AddRange(params T[] items)
		{
			AddRangeCore(items);
            OnAddRangeCompleted(default(T));
		}
		protected virtual void OnAddRangeCompleted(T item) {
			OnCollectionChanged(CollectionChangedAction.Refresh, item);
		}
		#endregion
		#region Clear
		public void Clear()
		{
			ClearCore();
		}
		/// <summary>
		/// The listener is told after the list is emptied, and it is told even if the list was
		/// already empty.
		/// </summary>
		protected virtual void ClearCore()
		{
            items.Clear();
			OnClearCompleted(default(T));
        }
		protected virtual void OnClearCompleted(T item) {
			OnCollectionChanged(CollectionChangedAction.Clear, item);
		}
		#endregion
		#region Contains
		public bool Contains(T item)
		{
			return items.Contains(item);
		}
		#endregion
		#region Copy

		public void CopyTo(T[] array, int arrayIndex)
		{
			items.CopyTo(array, arrayIndex);
		}

		#endregion

		#region GetEnumerator

		public IEnumerator<T> GetEnumerator()
		{
			return items.GetEnumerator();
		}
		#endregion
		#region IndexOf
		public int IndexOf(T item)
		{
			return items.IndexOf(item);
		}
		#endregion

		internal void SetListener(INotifyCollectionChanged<T> listener) {
			this.listener = listener;
		}
		protected virtual void OnCollectionChanged(CollectionChangedAction action, T item)
		{
			if (listener != null)
			{
				listener.OnCollectionChanged(action, item);
			}
		}
		/// <summary>
		/// For a value type T this check is true for every item.
		/// </summary>
		protected virtual bool CheckItem(T item) {
			return item != null;
		}
        #region Remove
        /// <summary>
        /// Only the first equal item is removed. For an absent item IndexOf gives -1, which
        /// RemoveCore rejects, so the result is false and nothing is sent.
        /// </summary>
        public bool Remove(T item)
		{
			return RemoveCore(IndexOf(item));
		}
		/// <summary>
		/// Indexes outside 0..Count-1 return false without touching the list. The removed item is
		/// read before RemoveAt so the notification can carry it.
		/// </summary>
		protected virtual bool RemoveCore(int index)
		{
			if (index >= 0 && index < Count)
			{
				var item = items[index];
				items.RemoveAt(index);
                OnRemoveCompleted(item);
                return true;
			}
            return false;
		}
		protected virtual void OnRemoveCompleted(T item) {
			OnCollectionChanged(CollectionChangedAction.Remove, item);
		}
		#endregion
		#region RemoveAt
		public void RemoveAt(int index)
		{
			RemoveCore(index);
		}
		#endregion

		#region ICollection<T> Members
		bool ICollection<T>.IsReadOnly {
			get { return ((IList)items).IsReadOnly; }
		}
		#endregion
		#region IList<T> Members
        void ICollection<T>.Add(T item)
		{
			Add(item);
		}
        void IList<T>.Insert(int index, T item) {
        }
		#endregion
		#region IEnumerable Members

		IEnumerator IEnumerable.GetEnumerator()
		{
			return items.GetEnumerator();
		}
        #endregion

        #region IList<T> Members
        T IList<T>.this[int index]
        {
            get { return this[index]; }
            set {
            }
        }
        #endregion

        #region ICollection Members
        /// <summary>
        /// Writes each item with Array.SetValue, starting at index and moving one slot per item.
        /// </summary>
        void ICollection.CopyTo(Array array, int index)
        {
            foreach (T item in InnerList)
                array.SetValue(item, index++);
        }

        object ICollection.SyncRoot
        {
            get { return this; }
        }

        bool ICollection.IsSynchronized
        {
            get { return false; }
        }

        #endregion

        #region Properties
        /// <summary>
        /// Out-of-range access gives default(T). For example, index 5 or -1 on a three-item list of
        /// a reference type returns null.
        /// </summary>
        public T this[int index]
		{
			get 
			{
				if (items.Count <= index || index < 0)
				{
					return default(T);
				}
				return items[index];
			}
		}
        public int Count
		{
			get { return items.Count; }
		}
		#endregion

	}
}
