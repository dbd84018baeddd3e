/*
 * Narrows the pie viewer's data to the single measure chosen in the content description. Its
 * position indexes both the value and the color data member lists, so those two lists must line up
 * by position.
 */
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraCharts;
using DevExpress.DashboardCommon.ViewerData;
using DevExpress.DashboardCommon.ViewModel;

namespace DevExpress.DashboardCommon.Viewer {
	public class PieViewerElementSelectionEnabledDataController : PieViewerDataControllerBase {
		/// <summary>
		/// Copied once in the constructor. It must be a valid index into both ValueDataMembers and
		/// ColorDataMembers.
		/// </summary>
		int selectedElementIndex;
		public PieViewerElementSelectionEnabledDataController(PieDashboardItemViewModel viewModel, MultiDimensionalData data, ChartSeriesConfiguratorCache configuratorCache, IDictionary<string, IList> drillDownState, bool isDesignMode)
			: base(viewModel, data, configuratorCache, drillDownState, isDesignMode) {
			this.selectedElementIndex = viewModel.ContentDescription.SelectedElementIndex;
		}
		/// <summary>
		/// Returns a new one-item list on every call, whatever the series or point. For example,
		/// with value members [A, B, C] and index 1, it returns [B].
		/// </summary>
		public override IList<string> GetValueDataMembers(Series series, SeriesPoint seriesPoint) {
			return new List<string>() {
				PieViewModel.ValueDataMembers[selectedElementIndex]
			};
		}
		/// <summary>
		/// Also narrowed to the selected measure, so callers asking for all members still see only
		/// that one.
		/// </summary>
		public override string[] GetAllValueDataMembers() {
			return new string[] { PieViewModel.ValueDataMembers[selectedElementIndex] };
		}
		protected override string GetColorMeasureIdInternal(Series series, object seriesPointTag) {
			return PieViewModel.ColorDataMembers[selectedElementIndex];
		}
		protected override string GetColorMeasureIdInternal(ISeries series, object seriesPointTag) {
			return PieViewModel.ColorDataMembers[selectedElementIndex];
		}
	}
}
