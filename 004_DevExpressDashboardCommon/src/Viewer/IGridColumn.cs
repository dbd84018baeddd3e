// Own type of DashboardCommon, missing from the fragment: the members its files call.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using DevExpress.DashboardCommon;
using DevExpress.DashboardCommon.ViewModel;
using DevExpress.DashboardExport;
namespace DevExpress.DashboardCommon.Viewer {
	/// <summary>
	/// This is the column that IGridControl.AddColumn returns and IGridControl.Columns lists. It
	/// adds caption, visibility, ordering, grouping, merge, filter and width settings to those of
	/// IBestFitSupportedGridColumn.
	/// </summary>
	public interface IGridColumn : IBestFitSupportedGridColumn {
		bool AllowGroup { get; set; }
		bool AllowMove { get; set; }
		bool AllowCellMerge { get; set; }
		string Caption { get; set; }
		DevExpress.DashboardCommon.ViewModel.GridColumnFilterMode FilterMode { get; set; }
		bool Visible { get; set; }
		int VisibleIndex { get; set; }
		int ActualIndex { get; set; }
		/// <summary>
		/// Weight, FixedWidth and WidthType can each be set on its own. The interface enforces no
		/// relation between them.
		/// </summary>
		double Weight { get; set; }
		double FixedWidth { get; set; }
		GridColumnFixedWidthType WidthType { get; set; }
	}
}
