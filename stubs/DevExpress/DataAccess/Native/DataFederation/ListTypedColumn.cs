// Stand-in for DevExpress.DataAccess.Native.DataFederation.ListTypedColumn<T>: a typed column that grows as rows are read into it.
using System.Collections.Generic;
namespace DevExpress.DataAccess.Native.DataFederation {
	public class ListTypedColumn<T> : TypedColumn {
		public List<T> Data { get; } = new List<T>();
		internal override System.Collections.IList Values { get { return Data; } }
		public override void Read(ITypedColumnarDataReader reader, int index) {
			Data.Add(reader.GetValue<T>(index));
			RowCount = Data.Count;
		}
	}
}
