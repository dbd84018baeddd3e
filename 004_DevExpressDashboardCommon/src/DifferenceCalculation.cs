/*
 * Compares each value with another value of the same measure, picked by Target, either as a plain
 * difference or as that difference divided by the picked value. The two settings feed GetCriteria,
 * which builds the criteria expression. They round-trip through SaveToXml and LoadFromXml, which
 * store only values that differ from the defaults. The setters report a change only when the value
 * really changes, while AssignCore and LoadFromXml write the fields directly and raise none.
 */
using System;
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.DashboardCommon.Localization;
using System.Xml.Linq;
using DevExpress.DashboardCommon.Native;
using DevExpress.PivotGrid.Criteria;
using LookupShiftCriteriaOperator = DevExpress.DataProcessing.InMemoryDataProcessor.WindowLookupOperator;
namespace DevExpress.DashboardCommon {
	public class DifferenceCalculation : BaseCalculation<DifferenceCalculation> {
		internal const string xmlName = "DifferenceCalculation";
		const string xmlTarget = "Target";
		const string xmlDifferenceType = "DifferenceType";
		const DifferenceTarget defaultTarget = DifferenceTarget.Previous;
		const DifferenceType defaultDifferenceType = DifferenceType.Absolute;
		DifferenceTarget target;
		DifferenceType differenceType;
		[
		DefaultValue(DifferenceTarget.Previous),
		Description("Gets or sets a target value used to calculate differences in the current DifferenceCalculation.")
		]
		public DifferenceTarget Target {
			get { return target; }
			set {
				// Comparing first means that assigning the current value again raises no change
				// notification.
				if(value != target)
				{
					target = value;
					RaiseChanged();
				}
			}
		}
		[
		DefaultValue(DifferenceType.Absolute),
		Description("Gets or sets the difference type of the current DifferenceCalculation.")
		]
		public DifferenceType DifferenceType {
			get { return differenceType; }
			set {
				if(value != differenceType) {
					differenceType = value;
					RaiseChanged();
				}
			}
		}
		public DifferenceCalculation() {
			target = defaultTarget;
			differenceType = defaultDifferenceType;
		}
		internal override DataItemNumericFormat GetAutoFormat() {
			// Percentage results are ratios, so they get the shared two-decimal percent format;
			// Absolute keeps whatever the base class supplies.
			if(DifferenceType == DifferenceType.Percentage)
				return GetDefaultPercentageFormat();
			return base.GetAutoFormat();
		}
		protected override bool Equals(DifferenceCalculation other) {
			return Target == other.Target && DifferenceType == other.DifferenceType;
		}
		protected override void AssignCore(DifferenceCalculation source) {
			target = source.Target;
			differenceType = source.DifferenceType;
		}
		protected override CriteriaOperator GetCriteria(CriteriaOperator argument) {
			DifferenceType difference = this.DifferenceType;
			switch(difference) {
				case DifferenceType.Absolute:
					return argument - LookupShiftCriteriaOperator.New(argument, Target.ToLookupShiftCriteria());
				// Example: a current value of 120 and a target value of 100 give (120 - 100) / 100
				// = 0.2, where Absolute would give 20.
				case DifferenceType.Percentage:
					CriteriaOperator lookupCriteria = Target.ToLookupShiftCriteria();
					return CriteriaUtils.ToDouble(argument - LookupShiftCriteriaOperator.New(argument, lookupCriteria)) / LookupShiftCriteriaOperator.New(argument, lookupCriteria);
				default:
					throw new NotSupportedException();
			}
		}
		protected override string GetNameFormatString() {
			return DashboardLocalizer.GetString(DashboardStringId.DifferenceCalculationMeasureCaptionFormatString);
		}
		protected internal override XElement SaveToXml() {
			XElement element = new XElement(xmlName);
			// Default values are omitted, so an element with no attributes stands for Previous and
			// Absolute.
			if(target != defaultTarget)
				element.Add(new XAttribute(xmlTarget, target));
			if(differenceType != defaultDifferenceType)
				element.Add(new XAttribute(xmlDifferenceType, differenceType));
			return element;
		}
		protected internal override void LoadFromXml(XElement element) {
			// A missing attribute leaves the field as it is, so the result matches the saved state
			// only when loading into an instance still at its defaults, as a freshly constructed
			// one from CreateFromXml is.
			string targetString = XmlHelper.GetAttributeValue(element, xmlTarget);
			if(targetString != null) target = XmlHelper.EnumFromString<DifferenceTarget>(targetString);
			string differenceTypeString = XmlHelper.GetAttributeValue(element, xmlDifferenceType);
			if(differenceTypeString != null) differenceType = XmlHelper.EnumFromString<DifferenceType>(differenceTypeString);
		}
	}
}
