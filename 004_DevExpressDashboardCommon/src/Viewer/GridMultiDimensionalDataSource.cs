// Own type of DashboardCommon, missing from the fragment: grid rows over multidimensional data, read through the property descriptors in Properties (a value column X has its display text in X + DisplayTextPostfix).
using System.Collections;
using System.Collections.Generic;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon.Viewer {
	public class GridMultiDimensionalDataSource : ReadOnlyTypedList {
		public const string DisplayTextPostfix = "_DisplayText";
		public const string SparklineStartDisplayText = "_SparklineStart";
		public const string SparklineEndDisplayText = "_SparklineEnd";
		public const string SparklineMinDisplayText = "_SparklineMin";
		public const string SparklineMaxDisplayText = "_SparklineMax";
		readonly List<object> rows = new List<object>();
		public GridMultiDimensionalDataSource(IEnumerable rows) {
			if(rows != null)
				foreach(object row in rows)
					this.rows.Add(row);
		}
		protected override object GetItemValue(int index) { return rows[index]; }
		protected override int GetItemsCount() { return rows.Count; }
	}
}
