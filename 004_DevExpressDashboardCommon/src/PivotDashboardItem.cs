// Own type of DashboardCommon, missing from the fragment: the dashboard item that shows a pivot table.
using System.Collections.Generic;
using System.Linq;
using DevExpress.DashboardCommon.Native.DashboardRestfulService;
namespace DevExpress.DashboardCommon {
	public class PivotDashboardItem : DataDashboardItem, IPivotDashboardItem {
		readonly List<Dimension> columns = new List<Dimension>();
		readonly List<Dimension> rows = new List<Dimension>();
		protected override IEnumerable<DataDashboardItemDescription> ItemDescriptions { get { return new DataDashboardItemDescription[0]; } }
		public IList<Dimension> Columns { get { return columns; } }
		public IList<Dimension> Rows { get { return rows; } }
		public PivotDashboardItemExpandCollapseState ExpandCollapseState { get; private set; }
		/// <summary>
		/// Yields the base data items first, then the column dimensions, then the row dimensions.
		/// </summary>
		public override IEnumerable<DataItem> DataItems { get { return base.DataItems.Concat(columns).Concat(rows); } }
		void IPivotDashboardItem.ApplyExpandingState(IDataSourceSchema schema, ExpandingModel expandingModel) {
			// Replaces the whole state with the one from the model.
			ExpandCollapseState = expandingModel.PivotExpandCollapseState;
		}
		IDictionary<string, object> IPivotDashboardItem.GetExpandFilter(IDataSourceSchema schema, bool isColumn, object[] values) {
			IList<Dimension> dimensions = isColumn ? columns : rows;
			Dictionary<string, object> filter = new Dictionary<string, object>();
			// Pairs values with dimensions by position and stops at the shorter list. For example,
			// columns [Year, Quarter] with values ["A"] give {Year.UniqueId: "A"}; dimensions
			// sharing a UniqueId overwrite each other.
			for(int i = 0; i < values.Length && i < dimensions.Count; i++)
				filter[dimensions[i].UniqueId] = values[i];
			return filter;
		}
	}
}
