// Own type of DashboardCommon, missing from the fragment: a pivot item whose rows and columns can be expanded and collapsed from a stored state.
using System.Collections.Generic;
using DevExpress.DashboardCommon.Native.DashboardRestfulService;
namespace DevExpress.DashboardCommon {
	public interface IPivotDashboardItem {
		void ApplyExpandingState(IDataSourceSchema schema, ExpandingModel expandingModel);
		IDictionary<string, object> GetExpandFilter(IDataSourceSchema schema, bool isColumn, object[] values);
	}
}
