/*
 * Serves pies built only from arguments, where each measure forms its own slice series. Every axis
 * point gets all value display names. A series' color measure is found by position: the series'
 * value member is looked up in the view model's value members, and that index picks the color
 * member.
 */
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraCharts;
using DevExpress.DashboardCommon.ViewerData;
using DevExpress.DashboardCommon.ViewModel;
using System.Linq;

namespace DevExpress.DashboardCommon.Viewer {
	public class PieViewerOnlyArgumentsDataController : PieViewerDataControllerBase {
		public PieViewerOnlyArgumentsDataController(PieDashboardItemViewModel viewModel, MultiDimensionalData data, ChartSeriesConfiguratorCache configuratorCache, IDictionary<string, IList> drillDownState, bool isDesignMode)
			: base(viewModel, data, configuratorCache, drillDownState, isDesignMode) {
		}
		public override string[] GetValueDisplayNames(AxisPoint axisPoint) {
			return PieViewModel.ValueDisplayNames;
		}
		protected override string GetColorMeasureIdInternal(Series series, object seriesPointTag) {
			// For example, with ValueDataMembers [m1, m2] and a series bound to m2, the index is
			// 1, so ColorDataMembers[1] is returned. An unmatched member gives -1, and the index
			// fails.
			int index = PieViewModel.ValueDataMembers.ToList().IndexOf(series.ValueDataMembers[0]);
			return PieViewModel.ColorDataMembers[index];
		}
		protected override string GetColorMeasureIdInternal(ISeries series, object seriesPointTag) {
			// Uses the single ValueDataMember of ISeries in place of the first entry of
			// ValueDataMembers.
			int index = PieViewModel.ValueDataMembers.ToList().IndexOf(series.ValueDataMember);
			return PieViewModel.ColorDataMembers[index];
		}
	}
}
