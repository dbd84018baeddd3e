/*
 * Builds a flat, read-only list of rows from multidimensional dashboard data so it can be shown as
 * a grid. The constructor picks the non-empty, non-sparkline axes and makes one row for each
 * combination of points on the first two of them. It then adds one column per distinct dimension
 * and per distinct measure. Rows hold only axis points, and each column descriptor computes its
 * cell on demand by looking up its axis point or asking the data for the measure value at the
 * row's points. Separate helpers order axes and columns and build date-range filter captions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using DevExpress.DashboardCommon.Localization;
using DevExpress.DashboardCommon.ViewerData;

namespace DevExpress.DashboardCommon.Native {
	public class DashboardAggregatedDataSource : ReadOnlyTypedList {
		readonly List<AggregatedDataRow> rows = new List<AggregatedDataRow>();
		public DashboardAggregatedDataSource(MultiDimensionalData mDData, AggregatedDataSourceArgs args) {
			// With null or empty data the list has no rows and no columns.
			if(mDData != null && !mDData.IsEmpty) {
				// Passing true drops the "Sparkline" axis, so sparkline points never become rows;
				// sparkline measures read that axis themselves.
				var axes = InspectedDataColumnGenerator.GetSortedAxes(mDData, true);
				CreateRows(axes, mDData);
				CreateColumns(axes, mDData, args);
			}
		}
		void CreateRows(List<string> axes, MultiDimensionalData mDData) {
		   // With no usable axes, one row with both points null is added so each measure column
		   // still gets a single cell, requested with null coordinates.
		   if(axes.Count == 0) {
				rows.Add(new AggregatedDataRow());
				return;
			}
			// Rows form the cross product of the first two axes, ordered by first-axis point and
			// then second. For example, 3 points on the first axis and 2 on the second give 6
			// rows. Axes beyond the second are never expanded.
			var axisPoints = mDData.GetAxisPoints(axes[0]);
			foreach(var axisPoint in axisPoints) {
				if(axes.Count > 1) {
					foreach(var anotherAxisPoint in mDData.GetAxisPoints(axes[1])) {
						rows.Add(new AggregatedDataRow() { Axis1Point = axisPoint, Axis2Point = anotherAxisPoint });
					}
				}
				else {
					rows.Add(new AggregatedDataRow() { Axis1Point = axisPoint });
				}
			}
		}
		void CreateColumns(List<string> axes, MultiDimensionalData mDData, AggregatedDataSourceArgs args) {
			foreach(var axisName in axes) {
				// Dimensions that the comparer finds equal are added once, keeping the first; the
				// column name is the dimension ID.
				foreach(var dimension in mDData.GetDimensions(axisName).Distinct(new DimensionDescriptorComparer()))
					Properties.Add(new AggregatedDimensionPropertyDescriptor(mDData, dimension, axisName));
			}
			var measureColumns = InspectedDataColumnGenerator.GetMeasureColumns(mDData);
			// This is a lazy query re-run on every Contains call below. A null SparklineMeasures
			// list makes it empty.
			var sparklineMeasures = measureColumns.Where(m => args.SparklineMeasures != null && args.SparklineMeasures.Contains(m.ID));
			// Unless AddSparklineTotal is set, the comparer keeps a sparkline and a non-sparkline
			// copy of the same measure apart, so both survive Distinct.
			foreach(var measure in measureColumns.Distinct(new MeasureDescriptorComparer(sparklineMeasures, args.AddSparklineTotal))) {
				bool isSparklineMeasure = sparklineMeasures.Contains(measure);
				Properties.Add(new AggregatedMeasurePropertyDescriptor(mDData, measure, isSparklineMeasure));
				// With AddSparklineTotal, a sparkline measure gets two columns: the sparkline text
				// column named with the suffix and a plain value column under the bare ID.
				if(isSparklineMeasure && args.AddSparklineTotal)
					Properties.Add(new AggregatedMeasurePropertyDescriptor(mDData, measure, false));
			}
		}
		public string GetDisplayText(string columnName, int rowIndex) {
			// A missing column or one whose descriptor lacks IDataItemPropertyDescriptor gives
			// null, as does an out-of-range row index; neither case throws here.
			var propertyDescriptor = Properties[columnName] as IDataItemPropertyDescriptor;
			if(rowIndex < 0 || rowIndex >= rows.Count)
				return null;
			if(propertyDescriptor == null)
				return null;
			return propertyDescriptor.GetValueDisplayText(GetItemValue(rowIndex));
		}
		protected override object GetItemValue(int index) {
			return rows[index];
		}
		protected override int GetItemsCount() {
			return rows.Count;
		}
		protected override int IndexOfInternal(object value) {
			var aggregatedValue = value as AggregatedDataRow;
			if(aggregatedValue == null)
				return -1;
			return rows.IndexOf(aggregatedValue);
		}
	}
	public class AggregatedDataRow {
		public AxisPoint Axis1Point { get; set; }
		public AxisPoint Axis2Point { get; set; }
		/// <summary>
		/// Returns whichever stored point belongs to the named axis, or null. The null-conditional
		/// checks cover the single row with no points.
		/// </summary>
		public AxisPoint GetAxisPoint(string axisName) {
			if(Axis1Point?.AxisName == axisName)
				return Axis1Point;
			if(Axis2Point?.AxisName == axisName)
				return Axis2Point;
			return null;
		}
	}
	public class AggregatedDimensionPropertyDescriptor : ReadOnlyPropertyDescriptor, IDataItemPropertyDescriptor {
		readonly MultiDimensionalData mDData;
		readonly DimensionDescriptor dimensionDescriptor;
		readonly string axisName;
		readonly Type propertyType;
		/// <summary>
		/// Falls back from Name to DataMember to ID, so the header is never empty while the ID is
		/// set.
		/// </summary>
		static string GetDisplayName(DimensionDescriptor dimensionDescriptor) {
			return dimensionDescriptor.Name ?? dimensionDescriptor.DataMember ?? dimensionDescriptor.ID;
		}
		public AggregatedDimensionPropertyDescriptor(MultiDimensionalData mDData, DimensionDescriptor dimensionDescriptor, string axisName)
			: base(dimensionDescriptor.ID, GetDisplayName(dimensionDescriptor)) {
			this.mDData = mDData;
			this.dimensionDescriptor = dimensionDescriptor;
			this.axisName = axisName;
			this.propertyType = DescriptorValueTypeHelper.ToType(dimensionDescriptor.DataType);
		}
		public override object GetValue(object component) {
			DimensionValue dimensionValue = GetDimensionValue(component);
			if(dimensionValue == null)
				return null;
			// Binary values are replaced by a localized placeholder in both the raw value and the
			// display text.
			if(dimensionValue.Value is Byte[])
				return DashboardLocalizer.GetString(DashboardStringId.DataInspectorObjectValue);
			else
				return dimensionValue.Value;
		}
		string IDataItemPropertyDescriptor.GetValueDisplayText(object component) {
			DimensionValue dimensionValue = GetDimensionValue(component);
			if(dimensionValue == null)
				return null;
			if(dimensionValue.Value is Byte[])
				return DashboardLocalizer.GetString(DashboardStringId.DataInspectorObjectValue);
			else
				return dimensionValue.DisplayText;
		}
		/// <summary>
		/// The component is expected to be an AggregatedDataRow. A row with no point on this
		/// column's axis yields null and an empty cell.
		/// </summary>
		DimensionValue GetDimensionValue(object component) {
			var aggregatedRow = component as AggregatedDataRow;
			var axisPoint = aggregatedRow.GetAxisPoint(axisName);
			return axisPoint?.GetDimensionValue(dimensionDescriptor);
		}
		public override Type PropertyType { get { return propertyType; } }
	}
	public class AggregatedMeasurePropertyDescriptor : ReadOnlyPropertyDescriptor, IDataItemPropertyDescriptor {
		/// <summary>
		/// Appended to the measure ID so the sparkline column and the total column get distinct
		/// names, e.g. "Sales" becomes "Sales_Sparkline".
		/// </summary>
		const string sparklineColumnId = "_Sparkline";
		readonly MultiDimensionalData mDData;
		readonly MeasureDescriptor measureDescriptor;
		readonly Type propertyType;
		bool isSparkline;
		static string GetName(string id, bool isSparklineMeasure) {
			return id + (isSparklineMeasure ? sparklineColumnId : string.Empty);
		}
		static string GetDisplayName(MeasureDescriptor measureDescriptor) {
			var name = measureDescriptor.Name ?? measureDescriptor.DataMember ?? measureDescriptor.ID;
			// The DateFilterMin and DateFilterMax measures get a localized start-date or end-date
			// word after a space.
			var optionalSuffix = measureDescriptor.ID == "DateFilterMin" ? $" {DashboardLocalizer.GetString(DashboardStringId.StartDate)}" :
				measureDescriptor.ID == "DateFilterMax" ? $" {DashboardLocalizer.GetString(DashboardStringId.EndDate)}" : string.Empty;
			return name + optionalSuffix;
		}
		public AggregatedMeasurePropertyDescriptor(MultiDimensionalData mDData, MeasureDescriptor measureDescriptor, bool isSparklineMeasure)
			: base(GetName(measureDescriptor.ID, isSparklineMeasure), GetDisplayName(measureDescriptor)) {
			this.mDData = mDData;
			this.measureDescriptor = measureDescriptor;
			// A sparkline request only takes effect when the data has a "Sparkline" axis.
			// Otherwise the column shows plain measure values under its suffixed name.
			this.isSparkline = isSparklineMeasure && mDData.Axes.ContainsKey("Sparkline");
			this.propertyType = isSparkline ? typeof(String) : CalculatedFieldTypeHelper.ToType(measureDescriptor.InternalDescriptor.FinalDataType);
		}
		public override object GetValue(object component) {
			var aggregatedRow = component as AggregatedDataRow;
			if(isSparkline)
				return GetSparklineCellText(aggregatedRow.Axis1Point);
			return GetMeasureValue(aggregatedRow).Value;
		}
		string IDataItemPropertyDescriptor.GetValueDisplayText(object component) {
			var aggregatedRow = component as AggregatedDataRow;
			if(isSparkline)
				return GetSparklineCellText(aggregatedRow.Axis1Point);
			return GetMeasureValue(aggregatedRow).DisplayText;
		}
		MeasureValue GetMeasureValue(AggregatedDataRow row) {
			return mDData.GetValue(row.Axis1Point, row.Axis2Point, measureDescriptor);
		}
		/// <summary>
		/// Walks the sparkline points in order and emits "argument, separator, value" for each
		/// non-null value. The separator before the first entry is empty. For points A, B, C where
		/// B has no value, the result is A, separator, valueA, values separator, C, separator,
		/// valueC.
		/// </summary>
		string GetSparklineCellText(AxisPoint defaultAxisPoint) {
			var stringBuilder = new StringBuilder();
			string separator = "";
			var argumentValueSeparator = DashboardLocalizer.GetString(DashboardStringId.SparklineArgumentValueSeparator);
			var valuesSeparator = DashboardLocalizer.GetString(DashboardStringId.SparklineValuesSeparator);
			foreach(var sparklineAxisPoint in mDData.GetAxisPoints("Sparkline")) {
				var value = mDData.GetValue(sparklineAxisPoint, defaultAxisPoint, measureDescriptor.ID);
				if(value.Value != null) {
					stringBuilder.AppendFormat("{0}{1}{2}{3}", separator, sparklineAxisPoint.DisplayText, argumentValueSeparator, value.DisplayText);
					separator = valuesSeparator;
				}
			}
			return stringBuilder.ToString();
		}
		public override Type PropertyType { get { return propertyType; } }
	}
	/// <summary>
	/// The constant hash code puts every measure in one bucket, so Distinct decides duplicates
	/// purely by Equals, one pairwise comparison at a time.
	/// </summary>
	public class MeasureDescriptorComparer : IEqualityComparer<MeasureDescriptor> {
		IEnumerable<MeasureDescriptor> sparklineMeasures;
		bool addSparklineTotal;
		public MeasureDescriptorComparer(IEnumerable<MeasureDescriptor> sparklineMeasures, bool addSparklineTotal) {
			this.sparklineMeasures = sparklineMeasures;
			this.addSparklineTotal = addSparklineTotal;
		}
		#region IEqualityComparer<MeasureDescriptor>
		/// <summary>
		/// Expressions are compared when either side has one; otherwise summary types are compared.
		/// The last clause separates sparkline from non-sparkline measures unless addSparklineTotal
		/// is set.
		/// </summary>
		bool IEqualityComparer<MeasureDescriptor>.Equals(MeasureDescriptor x, MeasureDescriptor y) {
			return
				x.Name == y.Name &&
				x.DataMember == y.DataMember &&
				Object.Equals(x.InternalDescriptor.Calculation, y.InternalDescriptor.Calculation) &&
				Object.Equals(x.InternalDescriptor.WindowDefinition, y.InternalDescriptor.WindowDefinition) &&
				(x.InternalDescriptor.Expression != null || y.InternalDescriptor.Expression != null ?
					Object.Equals(x.InternalDescriptor.Expression, y.InternalDescriptor.Expression) :
					x.SummaryType == y.SummaryType) &&
				x.InternalDescriptor.Format.EqualsViewModel(y.InternalDescriptor.Format) &&
				(addSparklineTotal || sparklineMeasures.Contains(x) == sparklineMeasures.Contains(y));
		}
		int IEqualityComparer<MeasureDescriptor>.GetHashCode(MeasureDescriptor obj) {
			return 0;
		}
		#endregion
	}
	/// <summary>
	/// As with measures, a constant hash leaves equality entirely to Equals: same name, data
	/// member, text and date grouping, and format.
	/// </summary>
	public class DimensionDescriptorComparer : IEqualityComparer<DimensionDescriptor> {
		#region IEqualityComparer<DimensionDescriptor>
		bool IEqualityComparer<DimensionDescriptor>.Equals(DimensionDescriptor x, DimensionDescriptor y) {
			return x.Name == y.Name &&
				x.DataMember == y.DataMember &&
				x.TextGroupInterval == y.TextGroupInterval &&
				x.DateTimeGroupInterval == y.DateTimeGroupInterval &&
				x.InternalDescriptor.Format.EqualsViewModel(y.InternalDescriptor.Format);
		}
		int IEqualityComparer<DimensionDescriptor>.GetHashCode(DimensionDescriptor obj) {
			return 0;
		}
		#endregion
	}
	public static class InspectedDataColumnGenerator {
		public static List<string> GetSortedAxes(MultiDimensionalData mDData, bool skipSparklineAxis = false) {
			// Axes with no points are always dropped; the "Sparkline" axis is dropped only on
			// request.
			var axes = mDData.Axes.Where(axis => !axis.Value.IsEmpty && (!skipSparklineAxis || axis.Key != "Sparkline")).Select(axis => axis.Key).ToList();
			// The comparison looks only at its first argument: 0 when it is Argument, Row or
			// Default, and 1 for any other name.
			axes.Sort((axisName1, axisName2) => (axisName1 == "Argument" || axisName1 == "Row" || axisName1 == "Default") ? 0 : 1);
			return axes;
		}
		public static IEnumerable<MeasureDescriptor> GetMeasureColumns(MultiDimensionalData mDData) {
			var measures = mDData.GetMeasures();
			// Measures without a data member never become columns.
			foreach(var measure in measures.Where(measure => !string.IsNullOrEmpty(measure.DataMember)))
				yield return measure;
		}
		/// <summary>
		/// Keeps the Sparkline axis and applies no Distinct, so the result can hold more entries,
		/// duplicates included, than the aggregated data source's columns.
		/// </summary>
		public static IEnumerable<string> GetSortedColumns(MultiDimensionalData mDData) {
			var axes = GetSortedAxes(mDData);
			foreach(var axisName in axes) {
				foreach(var dimension in mDData.GetDimensions(axisName))
					yield return dimension.DataMember;
			}
			foreach(var measure in GetMeasureColumns(mDData))
				yield return measure.DataMember;
		}
	}
	public static class FilterTextHelper {
		/// <summary>
		/// A non-blank predefined pattern always wins. Despite their names, isStartEmpty and
		/// isEndEmpty are true when the text is present. Both present and different gives the
		/// from-to caption, both equal gives the exact caption, only start gives the from caption,
		/// and anything else, including both empty, gives the to caption.
		/// </summary>
		static string GetRangePattern(string predefinedPattern, string startText, string endText) {
			if(!string.IsNullOrWhiteSpace(predefinedPattern))
				return predefinedPattern;
			var isStartEmpty = !string.IsNullOrEmpty(startText);
			var isEndEmpty = !string.IsNullOrEmpty(endText);
			if(isStartEmpty && isEndEmpty) {
				if(startText != endText)
					return DashboardLocalizer.GetString(DashboardStringId.FromToDatePeriodCaption); 
				else
					return DashboardLocalizer.GetString(DashboardStringId.ExactDatePeriodCaption); 
			}
			if(isStartEmpty)
				return DashboardLocalizer.GetString(DashboardStringId.FromDatePeriodCaption);
			return DashboardLocalizer.GetString(DashboardStringId.ToDatePeriodCaption);
		}
		public static string GetFormattedText(string predefinedPattern, string startText, string endText) {
			var pattern = GetRangePattern(predefinedPattern, startText, endText);
			// Only non-empty texts are passed as arguments, so a one-sided caption receives its
			// single text as {0}. For example, start "A" with an empty end formats the from
			// caption with just "A".
			return String.Format(pattern, new[] { startText, endText }.Where(t => !string.IsNullOrEmpty(t)).ToArray()); 
		}
	}
}
