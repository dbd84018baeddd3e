// Own type of DashboardCommon, missing from the fragment: a bindable list of wrapper rows over an IDataSet, one wrapper per source row.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.DashboardCommon.DataProcessing;
namespace DevExpress.DashboardCommon.Native {
	/// <summary>
	/// The set wraps an IDataSet with a typed row array whose size is fixed when it is built.
	/// Subclasses fill the slots through Rows, and the IList view is read-only.
	/// </summary>
	public abstract class DashboardDataSet<TRow> : IList, IEnumerable<TRow>, ITypedList {
		readonly IDataSet dataSource;
		readonly TRow[] rows;
		protected DashboardDataSet(IDataSet dataSource) {
			this.dataSource = dataSource;
			// The array is sized once. Rows added to the source later are not seen, and slots hold
			// the default value until a subclass fills them.
			rows = new TRow[dataSource.RowCount];
		}
		internal IDataSet DataSource { get { return dataSource; } }
		protected TRow[] Rows { get { return rows; } }
		public int RowCount { get { return rows.Length; } }
		public TRow this[int index] { get { return rows[index]; } }
		protected virtual PropertyDescriptorCollection GetItemPropertiesInternal(PropertyDescriptor[] listAccessors) {
			return dataSource.GetItemProperties(listAccessors);
		}
		/// <summary>
		/// Both routes go through the virtual method, so a subclass overrides the item properties
		/// in one place.
		/// </summary>
		PropertyDescriptorCollection ITypedList.GetItemProperties(PropertyDescriptor[] listAccessors) { return GetItemPropertiesInternal(listAccessors); }
		public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors) { return GetItemPropertiesInternal(listAccessors); }
		public List<string> GetColumnNames() { return dataSource.GetColumnNames(); }
		string ITypedList.GetListName(PropertyDescriptor[] listAccessors) { return string.Empty; }
		public IEnumerator<TRow> GetEnumerator() { return ((IEnumerable<TRow>)rows).GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return rows.GetEnumerator(); }
		int ICollection.Count { get { return rows.Length; } }
		/// <summary>
		/// Every IList mutator throws NotSupportedException, which matches IsReadOnly and
		/// IsFixedSize.
		/// </summary>
		object IList.this[int index] { get { return rows[index]; } set { throw new NotSupportedException(); } }
		bool IList.IsReadOnly { get { return true; } }
		bool IList.IsFixedSize { get { return true; } }
		/// <summary>
		/// Array.IndexOf uses Equals, so an unfilled null slot matches a null argument.
		/// </summary>
		bool IList.Contains(object value) { return Array.IndexOf(rows, value) >= 0; }
		int IList.IndexOf(object value) { return Array.IndexOf(rows, value); }
		int IList.Add(object value) { throw new NotSupportedException(); }
		void IList.Clear() { throw new NotSupportedException(); }
		void IList.Insert(int index, object value) { throw new NotSupportedException(); }
		void IList.Remove(object value) { throw new NotSupportedException(); }
		void IList.RemoveAt(int index) { throw new NotSupportedException(); }
		/// <summary>
		/// Array.CopyTo rules apply here: it throws if the target is too short or of an
		/// incompatible type.
		/// </summary>
		void ICollection.CopyTo(Array array, int index) { rows.CopyTo(array, index); }
		bool ICollection.IsSynchronized { get { return false; } }
		/// <summary>
		/// SyncRoot is the instance itself, and there is no internal locking.
		/// </summary>
		object ICollection.SyncRoot { get { return this; } }
	}
}
