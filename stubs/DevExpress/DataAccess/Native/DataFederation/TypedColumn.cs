// Stand-in for DevExpress.DataAccess.Native.DataFederation.TypedColumn: a named column of one type.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Native.DataFederation {
	public class TypedColumn : ITypedColumn {
		public TypedColumn() { }
		protected TypedColumn(string name, Type type, int rowCount) { Name = name; Type = type; RowCount = rowCount; }
		public string Name { get; protected set; }
		public Type Type { get; protected set; }
		public int RowCount { get; protected set; }
		// The values the column holds.
		internal virtual System.Collections.IList Values { get { return null; } }
		// Reads the value at the reader's field index into the column; only growing columns (NewList) can.
		public virtual void Read(ITypedColumnarDataReader reader, int index) { throw new NotSupportedException(); }
		public static TypedColumn NewList(Type type, string name) {
			return (TypedColumn)Activator.CreateInstance(typeof(ListTypedColumn<>).MakeGenericType(type), name);
		}
		public static TypedColumn NewArray(Type type, string name, int rowCount) {
			return (TypedColumn)Activator.CreateInstance(typeof(ArrayTypedColumn<>).MakeGenericType(type), name, Array.CreateInstance(type, rowCount));
		}
	}
}
