// Own 004 type: the base of the pie viewer data controllers; each subclass says which value data members and color measure a series point has.
using System.Collections;
using System.Collections.Generic;
using DevExpress.DashboardCommon.ViewerData;
using DevExpress.XtraCharts;
namespace DevExpress.DashboardCommon.Viewer {
	/// <summary>
	/// Fixes the view model, data, series configurator cache, drill-down state and design-mode flag
	/// once, in the constructor. The private setters let subclasses read these values but not
	/// replace them.
	/// </summary>
	public abstract class PieViewerDataControllerBase {
		/// <summary>
		/// No argument is checked. A null data or drill-down state is stored as given.
		/// </summary>
		protected PieViewerDataControllerBase(PieDashboardItemViewModel viewModel, MultiDimensionalData data, ChartSeriesConfiguratorCache configuratorCache, IDictionary<string, IList> drillDownState, bool isDesignMode) {
			PieViewModel = viewModel;
			Data = data;
			ConfiguratorCache = configuratorCache;
			DrillDownState = drillDownState;
			IsDesignMode = isDesignMode;
		}
		protected PieDashboardItemViewModel PieViewModel { get; private set; }
		protected MultiDimensionalData Data { get; private set; }
		protected ChartSeriesConfiguratorCache ConfiguratorCache { get; private set; }
		protected IDictionary<string, IList> DrillDownState { get; private set; }
		protected bool IsDesignMode { get; private set; }
		/// <summary>
		/// The default answer is a new empty list on each call, so a subclass that does not
		/// override it reports no value data members.
		/// </summary>
		public virtual IList<string> GetValueDataMembers(Series series, SeriesPoint seriesPoint) { return new List<string>(); }
		/// <summary>
		/// The two abstract overloads cover the concrete Series and the ISeries interface. Every
		/// subclass must implement both. Each receives the point's tag, not the point itself.
		/// </summary>
		protected abstract string GetColorMeasureIdInternal(Series series, object seriesPointTag);
		protected abstract string GetColorMeasureIdInternal(ISeries series, object seriesPointTag);
		/// <summary>
		/// GetAllValueDataMembers and GetValueDisplayNames default to a new empty array, not null.
		/// </summary>
		public virtual string[] GetAllValueDataMembers() { return new string[0]; }
		public virtual string[] GetValueDisplayNames(AxisPoint axisPoint) { return new string[0]; }
	}
}
