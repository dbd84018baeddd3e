/*
 * Answers the pie viewer's queries with fixed lists from the view model. Every series and point
 * gets all value data members, and every slice series gets the first color data member as its
 * color measure.
 */
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraCharts;
using DevExpress.DashboardCommon.ViewerData;
using DevExpress.DashboardCommon.ViewModel;

namespace DevExpress.DashboardCommon.Viewer {
	public class PieViewerArgumentsAndSeriesDataController : PieViewerDataControllerBase {
		public PieViewerArgumentsAndSeriesDataController(PieDashboardItemViewModel viewModel, MultiDimensionalData data, ChartSeriesConfiguratorCache configuratorCache, IDictionary<string, IList> drillDownState, bool isDesignMode)
			: base(viewModel, data, configuratorCache, drillDownState, isDesignMode) {
		}
		public override IList<string> GetValueDataMembers(Series series, SeriesPoint seriesPoint) {
			return PieViewModel.ValueDataMembers;
		}
		/// <summary>
		/// The series and point tag are ignored, so all slices share one color measure. If
		/// ColorDataMembers is empty, the index fails.
		/// </summary>
		protected override string GetColorMeasureIdInternal(Series series, object seriesPointTag) {
			return PieViewModel.ColorDataMembers[0];
		}
		/// <summary>
		/// Matches the Series overload, so both series types give the same color measure.
		/// </summary>
		protected override string GetColorMeasureIdInternal(ISeries series, object seriesPointTag) {
			return PieViewModel.ColorDataMembers[0];
		}
	}
}
