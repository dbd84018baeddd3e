// Own 004 type: the grid the shared grid viewer code fills (members as its implementers define them).
using DevExpress.DashboardCommon.Native;
using DevExpress.DashboardCommon.ViewModel;
using DevExpress.DashboardCommon.ViewerData;
using DevExpress.DashboardExport;
using DevExpress.Data;
using DevExpress.Data.Controls;
using DevExpress.Data.Helpers.ExpressiveSortInfo;
using System;
using System.Collections.Generic;
using System.Linq;
namespace DevExpress.DashboardCommon.Viewer {
	/// <summary>
	/// The grid that shared viewer code fills. Every member's behaviour is defined by the
	/// implementing class.
	/// </summary>
	public interface IGridControl {
		void ClearColumns();
		/// <summary>
		/// Takes any ReadOnlyTypedList, such as the GridMultiDimensionalDataSource that
		/// GridViewerDataController.GetDataSource builds over the default axis points.
		/// </summary>
		void SetData(ReadOnlyTypedList data);
		void ResetClientState();
		/// <summary>
		/// BeginUpdate and EndUpdate are declared as a pair. The implementers decide which changes
		/// they batch and whether calls may nest.
		/// </summary>
		void BeginUpdate();
		void EndUpdate();
		bool AllowCellMerge { get; set; }
		bool AllowIncrementalSearch { get; set; }
		/// <summary>
		/// Columns and ColumnsCount are separate members. Nothing in the interface ties the count
		/// to the list.
		/// </summary>
		IList<IGridColumn> Columns { get; }
		int ColumnsCount { get; }
		bool EnableAppearanceEvenRow { get; set; }
		DevExpress.DashboardCommon.GridColumnWidthMode ColumnWidthMode { get; set; }
		bool ShowColumnHeaders { get; set; }
		bool WordWrap { get; set; }
		bool ShowFooter { get; set; }
		bool ShowHorizontalLines { get; set; }
		bool ShowVerticalLines { get; set; }
		/// <summary>
		/// The event arguments type has no members of its own, so handlers get only what a subclass
		/// of it carries.
		/// </summary>
		event EventHandler<CustomColumnDisplayTextEventArgsBase> GridViewCustomColumnDisplayText;
		IGridColumn AddColumn(GridColumnViewModel columnModel);
		/// <summary>
		/// The richer overload also takes a value format and the data controller, which gives the
		/// column the view model, conditional formatting and data behind the grid.
		/// </summary>
		IGridColumn AddColumn(GridColumnViewModel columnModel, ValueFormatViewModel format, GridViewerDataController dataController);
	}
}
