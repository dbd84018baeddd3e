// Stand-in for DevExpress.DataAccess.Native.DataFederation.FederationResultTable: the rows a federation query gave, as a read-only typed list (one property per column); as a data flow storage it gives its row count, its flow columns are the in-memory data processor's.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.DataAccess.DataFederation;
using DevExpress.DataProcessing;
namespace DevExpress.DataAccess.Native.DataFederation {
	public class FederationResultTable : IList, ITypedList, IDataFlowStorage {
		readonly ColumnarData data;
		public FederationResultTable(QueryNode query, ColumnarData data) {
			Query = query;
			this.data = data;
		}
		public QueryNode Query { get; }
		public int RowCount { get { return data.Lists == null || data.Lists.Length == 0 ? 0 : data.Lists[0].Count; } }
		// A row is its index; a column's property reads the column's list at that index.
		class ColumnDescriptor : PropertyDescriptor {
			readonly IList values;
			readonly Type type;
			public ColumnDescriptor(ColumnarDataColumn column, IList values) : base(column.Name, null) { this.values = values; type = column.Type; }
			public override Type ComponentType { get { return typeof(int); } }
			public override bool IsReadOnly { get { return true; } }
			public override Type PropertyType { get { return type; } }
			public override object GetValue(object component) { return values[(int)component]; }
			public override bool CanResetValue(object component) { return false; }
			public override void ResetValue(object component) { }
			public override void SetValue(object component, object value) { throw new NotSupportedException(); }
			public override bool ShouldSerializeValue(object component) { return false; }
		}
		PropertyDescriptorCollection ITypedList.GetItemProperties(PropertyDescriptor[] listAccessors) {
			var properties = new PropertyDescriptor[data.Schema.Length];
			for(int i = 0; i < properties.Length; i++)
				properties[i] = new ColumnDescriptor(data.Schema[i], data.Lists[i]);
			return new PropertyDescriptorCollection(properties);
		}
		string ITypedList.GetListName(PropertyDescriptor[] listAccessors) { return Query?.ActualName; }
		public object this[int index] {
			get { if(index < 0 || index >= RowCount) throw new ArgumentOutOfRangeException(nameof(index)); return index; }
			set { throw new NotSupportedException(); }
		}
		public int Count { get { return RowCount; } }
		bool IList.IsReadOnly { get { return true; } }
		bool IList.IsFixedSize { get { return true; } }
		object ICollection.SyncRoot { get { return this; } }
		bool ICollection.IsSynchronized { get { return false; } }
		int IList.Add(object value) { throw new NotSupportedException(); }
		void IList.Clear() { throw new NotSupportedException(); }
		void IList.Insert(int index, object value) { throw new NotSupportedException(); }
		void IList.Remove(object value) { throw new NotSupportedException(); }
		void IList.RemoveAt(int index) { throw new NotSupportedException(); }
		bool IList.Contains(object value) { return ((IList)this).IndexOf(value) >= 0; }
		int IList.IndexOf(object value) { return value is int i && i >= 0 && i < RowCount ? i : -1; }
		void ICollection.CopyTo(Array array, int index) { for(int i = 0; i < RowCount; i++) array.SetValue(i, index + i); }
		IEnumerator IEnumerable.GetEnumerator() { for(int i = 0; i < RowCount; i++) yield return i; }
		IEnumerator<IDataFlowStorageColumn> IEnumerable<IDataFlowStorageColumn>.GetEnumerator() {
			throw new NotSupportedException("Data flow columns need the in-memory data processor.");
		}
		public void Dispose() { }
	}
}
