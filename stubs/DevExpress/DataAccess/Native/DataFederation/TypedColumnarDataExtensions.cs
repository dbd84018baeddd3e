// Stand-in for the DevExpress.DataAccess.Native.DataFederation extensions on ITypedColumnarData: its schema and values as ColumnarData.
using System.Collections;
using System.Linq;
namespace DevExpress.DataAccess.Native.DataFederation {
	public static class TypedColumnarDataExtensions {
		public static ColumnarDataColumn[] ToColumnarDataSchema(this ITypedColumnarData data) {
			return data.Select(c => new ColumnarDataColumn { Name = c.Name, Type = c.Type }).ToArray();
		}
		public static ColumnarData ToColumnarData(this ITypedColumnarData data) {
			return new ColumnarData(data.ToColumnarDataSchema()) { Lists = data.Select(c => (c as TypedColumn)?.Values ?? new ArrayList()).ToArray() };
		}
	}
}
