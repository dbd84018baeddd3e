/*
 * Accumulates the measure up to the current value using the chosen summary type. GetCriteria picks
 * one of two expression forms depending on the aggregation type. The summary type is the only
 * setting, and it is saved as an XML attribute only when it is not Sum.
 */
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using DevExpress.Data.Filtering;
using DevExpress.DashboardCommon.Localization;
using DevExpress.PivotGrid.CustomFunctions;
using DevExpress.DataProcessing;
using DevExpress.DashboardCommon.Native;
using DevExpress.DataProcessing.InMemoryDataProcessor;
namespace DevExpress.DashboardCommon {
	public class RunningTotalCalculation : BaseCalculation<RunningTotalCalculation> {
		internal const string xmlName = "RunningTotal";
		const string xmlSummaryType = "SummaryType";
		const SummaryType defaultSummaryType = SummaryType.Sum;
		[
		DefaultValue(SummaryType.Sum),
		Description("Gets or sets the type of summary function used by the RunningTotalCalculation.")
		]
		public SummaryType SummaryType {
			get { return summaryType; }
			set {
				if(value != summaryType)
				{
					summaryType = value;
					RaiseChanged();
				}
			}
		}
		SummaryType summaryType = SummaryType.Sum;
		public RunningTotalCalculation() { }
		protected override bool Equals(RunningTotalCalculation other) {
			return SummaryType == other.SummaryType;
		}
		/// <summary>
		/// Copies the field directly, so no change is raised.
		/// </summary>
		protected override void AssignCore(RunningTotalCalculation source) {
			summaryType = source.SummaryType;
		}
		protected override CriteriaOperator GetCriteria(CriteriaOperator argument) {
			AggregationType aggregationType = summaryType.ToAggregationType();
			// Aggregation types that IsEditorFunction rejects become a window aggregate running
			// from WindowFirstOperator up to offset 0, the current value. The others become a
			// named function call that takes only the argument.
			if(!WindowRunningAggregateFunction.IsEditorFunction(aggregationType))
				return WindowAggregateOperator.New(aggregationType, argument, WindowFirstOperator.New(), 0);
			return new FunctionOperator(RunningAggregateOperator.GetFunctionName(aggregationType), argument);
		}
		protected override string GetNameFormatString() {
			return DashboardLocalizer.GetString(DashboardStringId.RunningTotalCalculationMeasureCaptionFormatString);
		}
		protected internal override XElement SaveToXml() {
			XElement element = new XElement(xmlName);
			if(summaryType != defaultSummaryType)
				element.Add(new XAttribute(xmlSummaryType, summaryType));
			return element;
		}
		protected internal override void LoadFromXml(XElement element) {
			string summaryTypeString = XmlHelper.GetAttributeValue(element, xmlSummaryType);
			if(summaryTypeString != null) summaryType = XmlHelper.EnumFromString<SummaryType>(summaryTypeString);
		}
	}
}
