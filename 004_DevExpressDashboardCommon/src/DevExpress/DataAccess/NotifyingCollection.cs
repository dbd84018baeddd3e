// Own type of DashboardCommon (DevExpress.DataAccess part held by this fragment): a list that reports added and removed items and saves itself with an XML list serializer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using DevExpress.DataAccess.Native;
namespace DevExpress.DataAccess {
	public class NotifyingCollection<T> : IList<T>, IList {
		/// <summary>
		/// The inner list is the only storage; every change goes through it and is then reported
		/// through the two events below.
		/// </summary>
		readonly List<T> items = new List<T>();
		/// <summary>
		/// Each change carries an added list and a removed list; either may be empty.
		/// </summary>
		public event EventHandler<NotifyingCollectionChangedEventArgs<T>> CollectionChanged;
		public event EventHandler<NotifyingCollectionBeforeItemAddedEventArgs<T>> BeforeItemAdded;
		public XmlSerializer<IList<T>> XmlSerializer { get; set; }
		public int Count { get { return items.Count; } }
		public bool IsReadOnly { get { return false; } }
		/// <summary>
		/// A replacement is reported as one change with the new value added and the old value
		/// removed, after BeforeItemAdded has seen the new value.
		/// </summary>
		public T this[int index] {
			get { return items[index]; }
			set {
				T old = items[index];
				OnBeforeItemAdded(value);
				items[index] = value;
				OnCollectionChanged(new[] { value }, new[] { old });
			}
		}
		protected virtual void OnBeforeItemAdded(T item) {
			BeforeItemAdded?.Invoke(this, new NotifyingCollectionBeforeItemAddedEventArgs<T>(item));
		}
		protected virtual void OnCollectionChanged(IList<T> added, IList<T> removed) {
			CollectionChanged?.Invoke(this, new NotifyingCollectionChangedEventArgs<T>(added, removed));
		}
		public void Add(T item) { Insert(items.Count, item); }
		/// <summary>
		/// BeforeItemAdded is raised before the item is inserted, so a handler that throws keeps
		/// the item out of the list.
		/// </summary>
		public void Insert(int index, T item) {
			OnBeforeItemAdded(item);
			items.Insert(index, item);
			OnCollectionChanged(new[] { item }, new T[0]);
		}
		/// <summary>
		/// The input is copied first so it is enumerated only once; every item passes
		/// BeforeItemAdded before any is stored, and one change then reports them all.
		/// </summary>
		public void AddRange(IEnumerable<T> newItems) {
			List<T> added = newItems.ToList();
			foreach(T item in added) OnBeforeItemAdded(item);
			items.AddRange(added);
			OnCollectionChanged(added, new T[0]);
		}
		/// <summary>
		/// An item that is not present gives false and raises no event.
		/// </summary>
		public bool Remove(T item) {
			if(!items.Remove(item)) return false;
			OnCollectionChanged(new T[0], new[] { item });
			return true;
		}
		public void RemoveAt(int index) { Remove(items[index]); }
		/// <summary>
		/// Only items that are present are removed, and one change reports them; when none match,
		/// the change is still raised with an empty removed list.
		/// </summary>
		public void RemoveRange(IEnumerable<T> oldItems) {
			List<T> removed = oldItems.Where(items.Contains).ToList();
			foreach(T item in removed) items.Remove(item);
			OnCollectionChanged(new T[0], removed);
		}
		/// <summary>
		/// A snapshot is taken before clearing so the event can list what was removed; an empty
		/// collection still raises an event.
		/// </summary>
		public void Clear() {
			List<T> removed = items.ToList();
			items.Clear();
			OnCollectionChanged(new T[0], removed);
		}
		public bool Contains(T item) { return items.Contains(item); }
		public int IndexOf(T item) { return items.IndexOf(item); }
		public void CopyTo(T[] array, int arrayIndex) { items.CopyTo(array, arrayIndex); }
		public T FindFirst(Predicate<T> match) { return items.Find(match); }
		public T[] ToArray() { return items.ToArray(); }
		public IEnumerator<T> GetEnumerator() { return items.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
		/// <summary>
		/// Nothing is written without a serializer or when the collection is empty.
		/// </summary>
		public void SaveToXml(XElement element) {
			if(XmlSerializer != null && items.Count > 0)
				element.Add(XmlSerializer.SaveToXml(this));
		}
		/// <summary>
		/// The element may be the list element itself or its parent; if the list element is not
		/// found, the current items stay, otherwise Clear and AddRange raise their usual events.
		/// </summary>
		public void LoadFromXml(XElement element) {
			if(XmlSerializer == null) return;
			XElement listElement = element.Name.LocalName == XmlSerializer.Name ? element : element.Element(XmlSerializer.Name);
			if(listElement == null) return;
			Clear();
			AddRange(XmlSerializer.LoadFromXml(listElement));
		}
		/// <summary>
		/// Add always appends, so the new item's index is Count - 1.
		/// </summary>
		int IList.Add(object value) { Add((T)value); return items.Count - 1; }
		/// <summary>
		/// A value that is not a T is reported as absent (or -1 for IndexOf) instead of throwing;
		/// Insert and the indexer setter cast and throw on a wrong type.
		/// </summary>
		bool IList.Contains(object value) { return value is T && Contains((T)value); }
		int IList.IndexOf(object value) { return value is T ? IndexOf((T)value) : -1; }
		void IList.Insert(int index, object value) { Insert(index, (T)value); }
		void IList.Remove(object value) { if(value is T) Remove((T)value); }
		object IList.this[int index] { get { return this[index]; } set { this[index] = (T)value; } }
		bool IList.IsFixedSize { get { return false; } }
		void ICollection.CopyTo(Array array, int index) { ((ICollection)items).CopyTo(array, index); }
		bool ICollection.IsSynchronized { get { return false; } }
		object ICollection.SyncRoot { get { return this; } }
	}
}
