/*
 * Builds a ranking expression: GetCriteria emits a function call whose name follows RankType and
 * whose second operand is the order text asc or desc. GetAutoFormat picks a percent format for
 * percentile ranks and a whole-number format for the rest. Non-default settings round-trip through
 * XML attributes, and the setters raise a change only when the value differs.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Xml.Linq;
using DevExpress.Data.Filtering;
using DevExpress.DashboardCommon.Localization;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	public class RankCalculation : BaseCalculation<RankCalculation> {
		internal const string xmlName = "Rank";
		const string xmlRankType = "RankType";
		const string xmlRankOrder = "RankOrder";
		const RankType defaultRankType = RankType.Competition;
		const RankOrder defaultRankOrder = RankOrder.Ascending;
		[
		DefaultValue(RankType.Competition),
		Description("Gets or sets the ranking type of the current RankCalculation.")
		]
		public RankType RankType {
			get { return rankType; }
			set {
				if(value != rankType) {
					rankType = value;
					RaiseChanged();
				}
			}
		}
		[
		DefaultValue(RankOrder.Ascending),
		Description("Gets or sets the ranking order of the current RankCalculation.")
		]
		public RankOrder RankOrder {
			get { return rankOrder; }
			set {
				if(value != rankOrder) {
					rankOrder = value;
					RaiseChanged();
				}
			}
		}
		/// <summary>
		/// rankType starts at Competition to match the default that SaveToXml omits.
		/// </summary>
		RankType rankType = RankType.Competition;
		RankOrder rankOrder;
		public RankCalculation() { }
		internal override DataItemNumericFormat GetAutoFormat() {
			if(RankType == RankType.Percentile)
				return GetDefaultPercentageFormat();
			// Ranks other than percentile are whole numbers, hence precision 0.
			return new DataItemNumericFormat() { FormatType = DataItemNumericFormatType.Number, Precision = 0 };
		}
		protected override bool Equals(RankCalculation other) {
			return RankType == other.RankType && RankOrder == other.RankOrder;
		}
		protected override void AssignCore(RankCalculation source) {
			rankType = source.RankType;
			rankOrder = source.RankOrder;
		}
		protected override CriteriaOperator GetCriteria(CriteriaOperator argument) {
			// Example: Dense with Descending builds RankDense(argument, 'desc').
			return new FunctionOperator(GetRankFunction(RankType), argument, RankOrder == RankOrder.Ascending ? "asc" : "desc");
		}
		static string GetRankFunction(RankType rankType) {
			// Each of the five handled RankType values maps to one function name, and any other
			// value throws NotSupportedException, so a new RankType needs a case here.
			switch(rankType) {
				case RankType.Competition:
					return "RankCompetition";
				case RankType.Unique:
					return "RankUnique";
				case RankType.Dense:
					return "RankDense";
				case RankType.Modified:
					return "RankModified";
				case RankType.Percentile:
					return "RankPercentile";
				default:
					throw new NotSupportedException();
			}
		}
		protected override string GetNameFormatString() {
			return DashboardLocalizer.GetString(DashboardStringId.RankCalculationMeasureCaptionFormatString);
		}
		protected internal override XElement SaveToXml() {
			XElement element = new XElement(xmlName);
			// Compares with literal defaults that match defaultRankType and defaultRankOrder, so
			// only non-default settings are written.
			if(rankType != RankType.Competition)
				element.Add(new XAttribute(xmlRankType, rankType));
			if(rankOrder != RankOrder.Ascending)
				element.Add(new XAttribute(xmlRankOrder, rankOrder));
			return element;
		}
		protected internal override void LoadFromXml(XElement element) {
			// Absent attributes keep the current values.
			string rankTypeString = XmlHelper.GetAttributeValue(element, xmlRankType);
			if(rankTypeString != null) rankType = XmlHelper.EnumFromString<RankType>(rankTypeString);
			string rankOrderString = XmlHelper.GetAttributeValue(element, xmlRankOrder);
			if(rankOrderString != null) rankOrder = XmlHelper.EnumFromString<RankOrder>(rankOrderString);
		}
	}
}
