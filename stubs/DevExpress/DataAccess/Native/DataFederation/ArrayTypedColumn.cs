// Stand-in for DevExpress.DataAccess.Native.DataFederation.ArrayTypedColumn: a typed column over an array of values.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Native.DataFederation {
	public class ArrayTypedColumn<T> : TypedColumn {
		public ArrayTypedColumn(string name, T[] data) : base(name, typeof(T), data.Length) { Data = data; }
		public T[] Data { get; }
		internal override System.Collections.IList Values { get { return Data; } }
	}
}
