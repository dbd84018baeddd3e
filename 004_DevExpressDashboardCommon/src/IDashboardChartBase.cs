// Own type of DashboardCommon, missing from the fragment: the members its files call.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using DevExpress.DashboardCommon.Viewer;
using DevExpress.DashboardExport;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using System.Collections;
using System.Drawing;
using System.Linq;
namespace DevExpress.DashboardCommon {
	/// <summary>
	/// Series is a non-generic IList, so each element comes back typed as object and needs a cast
	/// before chart-specific members can be used.
	/// </summary>
	public interface IDashboardChartBase {
		bool BorderVisible { get; set; }
		XtraCharts.Diagram Diagram { get; set; }
		IList Series { get; }
		/// <summary>
		/// CustomDrawSeriesPoint uses the generic EventHandler, so handlers receive a sender and a
		/// CustomDrawSeriesPointEventArgs.
		/// </summary>
		event EventHandler<CustomDrawSeriesPointEventArgs> CustomDrawSeriesPoint;
		bool IsInUpdate { get; }
		void BeginUpdate();
		void EndUpdate();
		void Invalidate();
	}
}
