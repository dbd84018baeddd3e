// Own type of DashboardCommon, missing from the fragment (part used by the dashboard items): data item repository, colour scheme, drill-down dimension, query measures, colouring and assignment helpers.
using System.Collections.Generic;
using System.Linq;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	public abstract partial class DataDashboardItem {
		/// <summary>
		/// A DataItemBox adds its loaded data item to this repository in its OnEndLoading.
		/// </summary>
		readonly DataItemRepository dataItemRepository = new DataItemRepository();
		internal DataItemRepository DataItemRepository { get { return dataItemRepository; } }
		internal IFieldInfoProvider FieldInfoProvider { get; set; }
		internal virtual DashboardItemFormatRuleCollection FormatRulesInternal { get { return null; } }
		internal bool IsBackCompatibilityDataSlicesRequired { get; set; }
		/// <summary>
		/// Colouring counts as supported when the item can colour by either dimensions or measures.
		/// </summary>
		internal bool IsColoringSupported { get { return CanColorByDimensions || CanColorByMeasures; } }
		internal const string ColorMeasure = "ColorMeasure";
		/// <summary>
		/// For example, a measure definition "Sales" gives the id "ColorMeasure_Sales".
		/// </summary>
		internal static string CorrectColorMeasureId(string measureDefinition) { return ColorMeasure + "_" + measureDefinition; }
		internal int? CurrentDrillDownLevel {
			get {
				Dimension dimension = CurrentDrillDownDimension;
				// This is the position of the current drill-down dimension in
				// SelectionDimensionList. It is null when drill-down is off or no dimension is
				// current. It is -1 when the current dimension is not in that list.
				return dimension != null ? (int?)SelectionDimensionList.IndexOf(dimension) : null;
			}
		}
		/// <summary>
		/// Visible query measures come first, then hidden measures.
		/// </summary>
		protected IEnumerable<Measure> QueryMeasures { get { return GetQueryVisibleMeasures().Concat(HiddenMeasures); } }
		protected void OnInteractivityOptionsChanged(object sender, ChangedEventArgs e) { OnChanged(e); }
		/// <summary>
		/// When drillDownOnly is set and drill-down is enabled, the list is cut after the current
		/// drill-down dimension. For example, with [Country, City, Store] and City current, index 1
		/// gives Take(2), which keeps Country and City. If there is no current dimension or it is
		/// not found, every dimension is kept. The remaining dimensions are then filtered through
		/// ColorDimension.
		/// </summary>
		protected Dimension[] GetColoringDimensions(bool drillDownOnly, IEnumerable<Dimension> dimensions) {
			IEnumerable<Dimension> result = dimensions;
			if(drillDownOnly && IsDrillDownEnabled) {
				Dimension current = CurrentDrillDownDimension;
				List<Dimension> list = dimensions.ToList();
				int index = current != null ? list.IndexOf(current) : -1;
				if(index >= 0) result = list.Take(index + 1);
			}
			return result.Where(ColorDimension).ToArray();
		}
		/// <summary>
		/// Each dimension's UniqueId is mapped to the index of its definition in
		/// dimensionDefinitions. Dimensions whose definition is not in the list are left out. For a
		/// repeated UniqueId, the first index found wins.
		/// </summary>
		protected Dictionary<string, int> FilterColorDimensions(IEnumerable<Dimension> dimensions, IList<DimensionDefinition> dimensionDefinitions) {
			Dictionary<string, int> result = new Dictionary<string, int>();
			foreach(Dimension dimension in dimensions) {
				int index = dimensionDefinitions.IndexOf(dimension.GetDimensionDefinition());
				if(index >= 0 && !result.ContainsKey(dimension.UniqueId)) result.Add(dimension.UniqueId, index);
			}
			return result;
		}
		/// <summary>
		/// A null dimension, or one already in the target list, is ignored, so repeated calls never
		/// add duplicates. AssignMeasure below follows the same rule.
		/// </summary>
		protected void AssignDimension(Dimension dimension, IList<Dimension> target) {
			if(dimension != null && !target.Contains(dimension)) target.Add(dimension);
		}
		protected void AssignMeasure(Measure measure, IList<Measure> target) {
			if(measure != null && !target.Contains(measure)) target.Add(measure);
		}
		/// <summary>
		/// The ids come out in the same order as SelectionDimensionList.
		/// </summary>
		protected internal virtual string[] GetDimensionIds() { return SelectionDimensionList.Select(d => d.UniqueId).ToArray(); }
	}
}
