/*
 * Item collection of a data adapter or of a group item. It passes its owner to its items, and it
 * is also a list of IHierarchicalItem for code that walks any hierarchy.
 */
using System.Collections;
using System.Collections.Generic;
using DevExpress.TreeMap;
using DevExpress.Utils;
using DevExpress.XtraTreeMap.Native;

namespace DevExpress.XtraTreeMap {
	/// <summary>
	/// The owner is kept in a field and pushed onto every item, so items added later also report
	/// changes to that owner.
	/// </summary>
	public abstract class HierarchicalItemCollectionBase<T> : NotificationCollection<T>, IList<IHierarchicalItem>, IOwnedElement
		where T : IOwnedElement, IHierarchicalItem {
		HierarchicalElement owner;
		HierarchicalElement IOwnedElement.Owner {
			get { return owner; }
			// A new owner, null included, is reassigned to every item currently in the list.
			set {
				if(owner == value) return;
				owner = value;
				foreach(T item in InnerList) item.Owner = value;
			}
		}
		/// <summary>
		/// This writes to InnerList directly instead of going through Add, so OnInsertComplete
		/// below does not run for it; that is why the owner is set here.
		/// </summary>
		public void AddInternal(T item) {
			item.Owner = owner;
			InnerList.Add(item);
		}
		protected override void OnInsertComplete(int index, T value) {
			value.Owner = owner;
			base.OnInsertComplete(index, value);
		}
		/// <summary>
		/// The owner is cleared only if the item still has this collection's owner, so an item
		/// already given to another owner keeps it.
		/// </summary>
		protected override void OnRemoveComplete(int index, T value) {
			if(value.Owner == owner) value.Owner = null;
			base.OnRemoveComplete(index, value);
		}
		#region IList<IHierarchicalItem>
		/// <summary>
		/// These members cast to T. An item of another type passed to the indexer setter, Insert or
		/// Add throws InvalidCastException, while IndexOf, Contains and Remove return -1 or false
		/// instead.
		/// </summary>
		IHierarchicalItem IList<IHierarchicalItem>.this[int index] { get { return this[index]; } set { this[index] = (T)value; } }
		int IList<IHierarchicalItem>.IndexOf(IHierarchicalItem item) { return item is T ? IndexOf((T)item) : -1; }
		void IList<IHierarchicalItem>.Insert(int index, IHierarchicalItem item) { Insert(index, (T)item); }
		void ICollection<IHierarchicalItem>.Add(IHierarchicalItem item) { Add((T)item); }
		bool ICollection<IHierarchicalItem>.Contains(IHierarchicalItem item) { return item is T && Contains((T)item); }
		/// <summary>
		/// Copies in list order starting at arrayIndex, with no check of the array's length.
		/// </summary>
		void ICollection<IHierarchicalItem>.CopyTo(IHierarchicalItem[] array, int arrayIndex) {
			foreach(T item in InnerList) array[arrayIndex++] = item;
		}
		bool ICollection<IHierarchicalItem>.Remove(IHierarchicalItem item) { return item is T && Remove((T)item); }
		IEnumerator<IHierarchicalItem> IEnumerable<IHierarchicalItem>.GetEnumerator() {
			foreach(T item in InnerList) yield return item;
		}
		#endregion
	}
}
