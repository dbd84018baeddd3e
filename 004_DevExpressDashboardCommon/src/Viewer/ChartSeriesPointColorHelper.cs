/*
 * Resolves colour values for chart series points by forwarding to a colour getter with a fixed
 * series. It also wraps an XtraCharts series so it can act as that series, with equality based on
 * the wrapped object.
 */
using DevExpress.DashboardCommon.Viewer;
using DevExpress.XtraCharts;
namespace DevExpress.DashboardCommon.Viewer {
	public class ChartSeriesPointColorHelper {
		readonly ISeries series;
		readonly IChartPointColorGetter colorGetter;
		public ChartSeriesPointColorHelper(ISeries series, IChartPointColorGetter colorGetter) {
			this.series = series;
			this.colorGetter = colorGetter;
		}
		public object GetColorValue(object seriesPointTag, DevExpress.DashboardCommon.ViewerData.AxisPoint argumentRoot) {
			return colorGetter.GetColorValue(series, argumentRoot, seriesPointTag);
		}
		public object GetColorValue(DevExpress.DashboardCommon.ViewerData.AxisPoint argumentAxisPoint) {
			// No point tag is passed here, so the getter works from the argument axis point alone.
			return colorGetter.GetColorValue(series, argumentAxisPoint, null);
		}
	}
	public class DashboardSeriesHolder : ISeries {
		readonly Series series;
		public DevExpress.DashboardCommon.ViewerData.AxisPoint Point { 
			// Expects the series Tag to hold an axis point. The casts in these getters throw if
			// the Tag or the view has another type.
			get { return (DevExpress.DashboardCommon.ViewerData.AxisPoint)series.Tag;} 
		}
		public object AxisY { get { return ((XYDiagramSeriesViewBase)series.View).AxisY; } }
		public string ValueDataMember { get { return series.ValueDataMembers[0]; } }
		public DashboardSeriesHolder(Series series) {
			this.series = series;
		}
		/// <summary>
		/// Holders wrapping equal series are equal and share a hash code, so they can serve as
		/// dictionary keys per series.
		/// </summary>
		public override bool Equals(object obj) {
			DashboardSeriesHolder dashboardSeriesHolder = obj as DashboardSeriesHolder;
			if(dashboardSeriesHolder != null)
				return this.series.Equals(dashboardSeriesHolder.series);
			return base.Equals(obj);
		}
		public override int GetHashCode() {
			return series.GetHashCode();
		}
	}
}
