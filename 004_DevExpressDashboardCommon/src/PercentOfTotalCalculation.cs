/*
 * Divides each value by the total of its window and has no settings of its own. Because there is
 * nothing to configure, any two instances are equal, copying does nothing and the XML form is an
 * empty element.
 */
using DevExpress.Data.Filtering;
using DevExpress.DashboardCommon.Localization;
using DevExpress.PivotGrid.Criteria;
using System.Xml.Linq;
namespace DevExpress.DashboardCommon {
	public class PercentOfTotalCalculation : BaseCalculation<PercentOfTotalCalculation> {
		internal const string xmlName = "PercentOfTotal";
		protected override bool Equals(PercentOfTotalCalculation other) {
			return true;
		}
		internal override DataItemNumericFormat GetAutoFormat() {
			return GetDefaultPercentageFormat();
		}
		protected override void AssignCore(PercentOfTotalCalculation source) {
		}
		protected override CriteriaOperator GetCriteria(CriteriaOperator argument) {
			// Example: a value of 25 in a window totalling 200 yields 0.125.
			return CriteriaUtils.ToDouble(argument) / CriteriaUtils.WindowTotal(argument);
		}
		protected override string GetNameFormatString() {
			return DashboardLocalizer.GetString(DashboardStringId.PercentOfTotalCalculationMeasureCaptionFormatString);
		}
		protected internal override XElement SaveToXml() {
			return new XElement(xmlName);
		}
		protected internal override void LoadFromXml(XElement element) {
		}
	}
}
