/*
 * Summarizes, for each value, a window that reaches PreviousValuesCount values back and
 * NextValuesCount values forward, using the chosen summary type. GetCriteria passes that window to
 * WindowAggregateOperator as signed offsets derived from the two counts. Settings are stored as
 * XML attributes only when they differ from the defaults, and the setters raise a change only on a
 * real change.
 */
using System.ComponentModel;
using DevExpress.DashboardCommon.Localization;
using DevExpress.Data.Filtering;
using DevExpress.DashboardCommon.Native;
using DevExpress.DataProcessing;
using System.Xml.Linq;
using DevExpress.DataProcessing.InMemoryDataProcessor;
namespace DevExpress.DashboardCommon {
	public class MovingCalculation : BaseCalculation<MovingCalculation> {
		internal const string xmlName = "Moving";
		const string xmlSummaryType = "SummaryType";
		const string xmlPreviousValuesCount = "PreviousValuesCount";
		const string xmlNextValuesCount = "NextValuesCount";
		const SummaryType defaultSummaryType = SummaryType.Sum;
		const int defaultPreviousValuesCount = 2;
		const int defaultNextValuesCount = 0;
		[
		DefaultValue(SummaryType.Sum),
		Description("Gets or sets the type of summary function used by the MovingCalculation.")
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
		[
		DefaultValue(2),
		Description("Gets or sets a number of previous values (relative to the current value) participating in the MovingCalculation.")
		]
		public int PreviousValuesCount {
			get { return previousValuesCount; }
			set {
				// No range check is made here, so any int, including a negative one, is stored.
				if(value != previousValuesCount)
				{
					previousValuesCount = value;
					RaiseChanged();
				}
			}
		}
		[
		DefaultValue(0),
		Description("Gets or sets a number of next values (relative to the current value) participating in the MovingCalculation.")
		]
		public int NextValuesCount {
			get { return nextValuesCount; }
			set {
				if(value != nextValuesCount) {
					nextValuesCount = value;
					RaiseChanged();
				}
			}
		}
		/// <summary>
		/// Previous values lie before the current one, so the count is negated. With the defaults 2
		/// and 0, the window spans offsets -2 through 0, which is two earlier values plus the
		/// current one. Setting StartOffset to -3 stores a PreviousValuesCount of 3.
		/// </summary>
		internal int StartOffset {
			get { return -1 * PreviousValuesCount; }
			set { PreviousValuesCount = -1 * value; }
		}
		internal int EndOffset {
			get { return NextValuesCount; }
			set { NextValuesCount = value; }
		}
		/// <summary>
		/// These initial values must equal the default constants, because SaveToXml omits values
		/// equal to those constants; nextValuesCount relies on the int default of 0.
		/// </summary>
		SummaryType summaryType = SummaryType.Sum;
		int previousValuesCount = 2;
		int nextValuesCount;
		public MovingCalculation() { }
		protected override bool Equals(MovingCalculation other) {
			return	SummaryType == other.SummaryType &&
					PreviousValuesCount == other.PreviousValuesCount &&
					NextValuesCount == other.NextValuesCount;
		}
		/// <summary>
		/// Copies the fields directly, so unlike the setters it raises no change.
		/// </summary>
		protected override void AssignCore(MovingCalculation source) {
			summaryType = source.SummaryType;
			previousValuesCount = source.PreviousValuesCount;
			nextValuesCount = source.NextValuesCount;
		}
		protected override CriteriaOperator GetCriteria(CriteriaOperator argument) {
			return WindowAggregateOperator.New(SummaryType.ToAggregationType(), argument, StartOffset, EndOffset);
		}
		protected override string GetNameFormatString() {
			return DashboardLocalizer.GetString(DashboardStringId.MovingCalculationMeasureCaptionFormatString);
		}
		protected internal override XElement SaveToXml() {
			XElement element = new XElement(xmlName);
			if(summaryType != defaultSummaryType)
				element.Add(new XAttribute(xmlSummaryType, summaryType));
			if(previousValuesCount != defaultPreviousValuesCount)
				element.Add(new XAttribute(xmlPreviousValuesCount, previousValuesCount));
			if(nextValuesCount != defaultNextValuesCount)
				element.Add(new XAttribute(xmlNextValuesCount, nextValuesCount));
			return element;
		}
		protected internal override void LoadFromXml(XElement element) {
			string summaryTypeString = XmlHelper.GetAttributeValue(element, xmlSummaryType);
			if(summaryTypeString != null) summaryType = XmlHelper.EnumFromString<SummaryType>(summaryTypeString);
			string previousValuesCountString = XmlHelper.GetAttributeValue(element, xmlPreviousValuesCount);
			// Counts are parsed as int, and an absent attribute keeps the current value.
			if (previousValuesCountString != null) previousValuesCount = XmlHelper.FromString<int>(previousValuesCountString);
			string nextValuesCountString = XmlHelper.GetAttributeValue(element, xmlNextValuesCount);
			if (nextValuesCountString != null) nextValuesCount = XmlHelper.FromString<int>(nextValuesCountString);
		}
	}
}
