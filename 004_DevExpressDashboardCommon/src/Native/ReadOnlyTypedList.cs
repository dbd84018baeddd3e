// Own 004 type: a read-only list of rows whose columns are the property descriptors in Properties.
using System;
using System.Collections;
using System.ComponentModel;
namespace DevExpress.DashboardCommon.Native {
	/// <summary>
	/// Base for a read-only, fixed-size list whose rows come only from GetItemsCount and
	/// GetItemValue; the indexer, enumeration, CopyTo and IndexOf all read through them, and data
	/// binding gets the columns held in Properties through ITypedList.
	/// </summary>
	public abstract class ReadOnlyTypedList : ITypedList, IList {
		readonly PropertiesRepository properties = new PropertiesRepository();
		public PropertiesRepository Properties { get { return properties; } }
		public int Count { get { return GetItemsCount(); } }
		public object this[int index] {
			get { return GetItemValue(index); }
			// Rows cannot be replaced; every IList mutator below also throws
			// NotSupportedException.
			set { throw new NotSupportedException(); }
		}
		public bool IsSynchronized { get { return false; } }
		public object SyncRoot { get { return this; } }
		protected abstract object GetItemValue(int index);
		protected abstract int GetItemsCount();
		/// <summary>
		/// Linear scan comparing each row with object.Equals, so null matches a null row; returns
		/// -1 when nothing matches, and subclasses may override it with a faster lookup.
		/// </summary>
		protected virtual int IndexOfInternal(object value) {
			for(int i = 0; i < Count; i++)
				if(Equals(GetItemValue(i), value))
					return i;
			return -1;
		}
		/// <summary>
		/// Writes Count rows starting at array[index]; the array needs room for index + Count
		/// items, or SetValue throws.
		/// </summary>
		public void CopyTo(Array array, int index) {
			for(int i = 0; i < Count; i++)
				array.SetValue(GetItemValue(i), index + i);
		}
		public IEnumerator GetEnumerator() {
			for(int i = 0; i < Count; i++)
				yield return GetItemValue(i);
		}
		PropertyDescriptorCollection ITypedList.GetItemProperties(PropertyDescriptor[] listAccessors) { return ((IPropertyDescriptorCollectionOwner)properties).Properties; }
		string ITypedList.GetListName(PropertyDescriptor[] listAccessors) { return string.Empty; }
		bool IList.IsFixedSize { get { return true; } }
		bool IList.IsReadOnly { get { return true; } }
		int IList.Add(object value) { throw new NotSupportedException(); }
		void IList.Clear() { throw new NotSupportedException(); }
		bool IList.Contains(object value) { return IndexOfInternal(value) >= 0; }
		int IList.IndexOf(object value) { return IndexOfInternal(value); }
		void IList.Insert(int index, object value) { throw new NotSupportedException(); }
		void IList.Remove(object value) { throw new NotSupportedException(); }
		void IList.RemoveAt(int index) { throw new NotSupportedException(); }
	}
}
