/*
 * Holds one indicator's caption, selection and delta values, fixed at construction, plus sparkline
 * values and tooltip values that stay settable afterwards.
 */
using DevExpress.DashboardCommon.Data;
using DevExpress.DashboardCommon.Native;
using System.Collections.Generic;

namespace DevExpress.DashboardCommon.Viewer {
	public class KpiViewerElementData {
		public string Title { get; private set; }
		public SelectionData SelectionData { get; private set; }
		public DeltaValues DeltaValues { get; private set; }
		public List<double> SparklineValues { get; set; }
		public SparklineTooltipValues SparklineTooltipValues { get; set; }
		public KpiViewerElementData(string title, SelectionData selectionData, DeltaValues deltaValues) {
			Title = title;
			SelectionData = selectionData;
			DeltaValues = deltaValues;
		}
		/// <summary>
		/// Chains to the shorter constructor, then sets the sparkline data. With the shorter
		/// constructor alone, both sparkline properties stay null until assigned.
		/// </summary>
		public KpiViewerElementData(string title, SelectionData selectionData, DeltaValues deltaValues,
			List<double> sparklineValues, SparklineTooltipValues sparklineTooltipValues)
			: this(title, selectionData, deltaValues) {
			SparklineValues = sparklineValues;
			SparklineTooltipValues = sparklineTooltipValues;
		}
	}
}
