// Own type of DashboardCommon, missing from the fragment: a data item that is aggregated; may carry a calculation and its window.
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	/// <summary>
	/// Measure uses Sum as its summary type until one is given. The XML leaves out the attribute
	/// for Sum. On load, a missing attribute leaves the field as it is, which is Sum on a newly
	/// built measure.
	/// </summary>
	public class Measure : DataItem {
		SummaryType summaryType = SummaryType.Sum;
		public Measure() { }
		public Measure(string dataMember) : base(dataMember) { }
		public Measure(string dataMember, SummaryType summaryType) : base(dataMember) { this.summaryType = summaryType; }
		/// <summary>
		/// This constructor goes through the (dataMember, summaryType) constructor first and sets
		/// UniqueId after that, so the base constructor runs with the data member only.
		/// </summary>
		public Measure(string id, string dataMember, SummaryType summaryType) : this(dataMember, summaryType) { UniqueId = id; }
		internal override void SaveItemXml(System.Xml.Linq.XElement element) {
			base.SaveItemXml(element);
			// Sum is saved by leaving the attribute out, and loading depends on the field already
			// holding Sum.
			if(summaryType != SummaryType.Sum) element.Add(new System.Xml.Linq.XAttribute("SummaryType", summaryType));
		}
		internal override void LoadItemXml(System.Xml.Linq.XElement element) {
			base.LoadItemXml(element);
			string summary = Native.XmlHelper.GetAttributeValue(element, "SummaryType");
			// Enum.Parse is case-sensitive here and throws ArgumentException for any name that is
			// not in SummaryType.
			if(summary != null) summaryType = (SummaryType)System.Enum.Parse(typeof(SummaryType), summary);
		}
		public SummaryType SummaryType { get { return summaryType; } set { summaryType = value; } }
		public MeasureCalculation Calculation { get; set; }
		internal override DataFieldType FinalDataFieldType {
			// Count and CountDistinct always give Integer, whatever the field's type, so Count
			// over a Text field reports Integer. Every other summary uses the base type.
			get { return summaryType == SummaryType.Count || summaryType == SummaryType.CountDistinct ? DataFieldType.Integer : base.FinalDataFieldType; }
		}
		internal MeasureDefinition GetMeasureDefinition() {
			// MeasureDefinition is compared by value, so two measures on one field with one
			// summary type give equal definitions even when their calculations differ.
			return new MeasureDefinition(DataMember, summaryType);
		}
		public MeasureCalculationWindowDefinition WindowDefinition { get; set; }
		/// <summary>
		/// This is true exactly when Calculation is set. A window definition on its own does not
		/// count.
		/// </summary>
		public bool HasCalculationOptions { get { return !MeasureCalculationOptions.Scan(this).IsEmpty; } }
		// The calculation's window expression over the argument (the measure's field when none is given); the argument itself without a calculation.
		public DevExpress.Data.Filtering.CriteriaOperator GetWindowCriteria(DevExpress.Data.Filtering.CriteriaOperator argument) {
			if(Calculation == null) return argument;
			// The cast throws InvalidCastException if the calculation does not implement
			// IWindowCalculation.
			return ((IWindowCalculation)Calculation).GetWindowCriteria(ReferenceEquals(argument, null) ? new DevExpress.Data.Filtering.OperandProperty(DataMember) : argument);
		}
		public override void Assign(DataItem dataItem) {
			base.Assign(dataItem);
			Measure measure = dataItem as Measure;
			if(measure != null) {
				summaryType = measure.summaryType;
				// The calculation and the window are cloned so the copy shares no changeable
				// objects with the source. A source that is not a Measure gets only the base
				// assignment.
				Calculation = measure.Calculation != null ? measure.Calculation.Clone() : null;
				WindowDefinition = measure.WindowDefinition != null ? measure.WindowDefinition.Clone() : null;
			}
		}
	}
}
