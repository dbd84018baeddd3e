// Stand-in for DevExpress.DataAccess.Native.DataFederation.TypedColumnarData: a set of typed columns.
using System.Collections;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Native.DataFederation {
	public class TypedColumnarData : ITypedColumnarData {
		readonly List<ITypedColumn> columns;
		public TypedColumnarData(IEnumerable<ITypedColumn> columns) { this.columns = new List<ITypedColumn>(columns); }
		public IEnumerator<ITypedColumn> GetEnumerator() { return columns.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}
}
