// Own type of DashboardCommon, missing from the fragment: identifies a measure by its data member and summary type (compared by value).
namespace DevExpress.DashboardCommon {
	public class MeasureDefinition {
		public MeasureDefinition(string dataMember, SummaryType summaryType) {
			DataMember = dataMember;
			SummaryType = summaryType;
		}
		public string DataMember { get; }
		public SummaryType SummaryType { get; }
		public override bool Equals(object obj) {
			MeasureDefinition other = obj as MeasureDefinition;
			return other != null && other.DataMember == DataMember && other.SummaryType == SummaryType;
		}
		public override int GetHashCode() { return (DataMember ?? string.Empty).GetHashCode() ^ (int)SummaryType; }
		public override string ToString() { return SummaryType + "(" + DataMember + ")"; }
	}
}
