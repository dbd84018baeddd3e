// Own type of DashboardCommon, missing from the fragment: what the data service sends for one dashboard item: names, kind, view models, data and selection.
using System.Collections;
using System.Collections.Generic;
using DevExpress.DashboardCommon.Native;
using DevExpress.DashboardCommon.ViewModel;
using DevExpress.DataAccess;
namespace DevExpress.DashboardCommon {
	public class DashboardPaneContent {
		public string Name { get; set; }
		public string Type { get; set; }
		public string ParentContainer { get; set; }
		public ContentType ContentType { get; set; }
		public string[] AxisNames { get; set; }
		public string[] DimensionIds { get; set; }
		public DashboardItemViewModel ViewModel { get; set; }
		public DashboardItemCaptionViewModel CaptionViewModel { get; set; }
		public ConditionalFormattingModel ConditionalFormattingModel { get; set; }
		public MultiDimensionalDataDTO ItemData { get; set; }
		public object[] Parameters { get; set; }
		public IList<IList> SelectedValues { get; set; }
		public object DataSource { get; set; }
		public IList DataSourceMembers { get; set; }
		public IList DrillDownValues { get; set; }
		public IList DrillDownUniqueValues { get; set; }
	}
}
