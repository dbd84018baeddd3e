// Own 004 type: the base of the pie viewer data controllers; each subclass says which value data members and color measure a series point has.
using System.Collections.Generic;
using DevExpress.DashboardCommon.ViewerData;
using DevExpress.XtraCharts;
namespace DevExpress.DashboardCommon.Viewer {
	public abstract class PieViewerDataControllerBase {
		public abstract IList<string> GetValueDataMembers(Series series, SeriesPoint seriesPoint);
		protected abstract string GetColorMeasureIdInternal(Series series, object seriesPointTag);
		protected abstract string GetColorMeasureIdInternal(ISeries series, object seriesPointTag);
		public abstract string[] GetAllValueDataMembers();
		public abstract string[] GetValueDisplayNames(AxisPoint axisPoint);
	}
}
