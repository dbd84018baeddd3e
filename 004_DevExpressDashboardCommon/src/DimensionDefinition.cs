// Own type of DashboardCommon, missing from the fragment: identifies a dimension by its data member and group interval (compared by value).
namespace DevExpress.DashboardCommon {
	public class DimensionDefinition {
		/// <summary>
		/// A shared instance with a fixed data member, the None interval and no text interval;
		/// because equality is by value, any definition with those same values equals it.
		/// </summary>
		public static readonly DimensionDefinition MeasureNamesDefinition = new DimensionDefinition("__MeasureNames__");
		public DimensionDefinition(string dataMember) : this(dataMember, DateTimeGroupInterval.None) { }
		public DimensionDefinition(string dataMember, DateTimeGroupInterval dateTimeGroupInterval) : this(dataMember, dateTimeGroupInterval, null) { }
		public DimensionDefinition(string dataMember, DateTimeGroupInterval dateTimeGroupInterval, object textGroupInterval) {
			DataMember = dataMember;
			DateTimeGroupInterval = dateTimeGroupInterval;
			TextGroupInterval = textGroupInterval;
		}
		public string DataMember { get; }
		public DateTimeGroupInterval DateTimeGroupInterval { get; }
		public object TextGroupInterval { get; }
		public override bool Equals(object obj) {
			DimensionDefinition other = obj as DimensionDefinition;
			// The text intervals are compared with static object.Equals, so two null intervals are
			// equal, and two null data members are equal as well.
			return other != null && other.DataMember == DataMember && other.DateTimeGroupInterval == DateTimeGroupInterval && Equals(other.TextGroupInterval, TextGroupInterval);
		}
		public override int GetHashCode() {
			// The text interval is left out of the hash, which stays consistent with Equals
			// because equal definitions share the data member and interval; a null data member
			// hashes as the empty string.
			return (DataMember ?? string.Empty).GetHashCode() ^ (int)DateTimeGroupInterval;
		}
		/// <summary>
		/// Gives the data member alone for the None interval, otherwise the data member followed by
		/// the interval name in parentheses.
		/// </summary>
		public override string ToString() { return DataMember + (DateTimeGroupInterval != DateTimeGroupInterval.None ? " (" + DateTimeGroupInterval + ")" : string.Empty); }
	}
}
