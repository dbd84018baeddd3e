// Own type of DashboardCommon, missing from the fragment: selection rows compared by their values.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
namespace DevExpress.DashboardCommon.Native {
	public static class ValuesSetHelper {
		/// <summary>
		/// ToArray copies the values at once, so later changes to the source sequence do not reach
		/// the row.
		/// </summary>
		public static ISelectionRow AsSelectionRow(IEnumerable<object> values) {
			return new SelectionRow(values);
		}
		public static IEnumerable<ISelectionRow> AsSelectionRows(this IValuesSet valuesSet) {
			// No copy is made: the set itself is returned as the sequence of rows.
			return valuesSet;
		}
		public static IValuesSet AsValuesSet(this IEnumerable<ISelectionRow> rows) {
			return new ValuesSet(rows);
		}
		sealed class ValuesSet : List<ISelectionRow>, IValuesSet {
			public ValuesSet(IEnumerable<ISelectionRow> rows) : base(rows) { }
			/// <summary>
			/// Null rather than an empty list when there are no rows; otherwise each row becomes a
			/// new list of its values.
			/// </summary>
			public IList<IList> RowListEmptyNull { get { return Count == 0 ? null : this.Select(row => (IList)row.ToList()).ToList(); } }
		}
		sealed class SelectionRow : ISelectionRow {
			readonly object[] values;
			public SelectionRow(IEnumerable<object> values) { this.values = values.ToArray(); }
			public object this[int index] { get { return values[index]; } }
			public IEnumerator<object> GetEnumerator() { return ((IEnumerable<object>)values).GetEnumerator(); }
			IEnumerator IEnumerable.GetEnumerator() { return values.GetEnumerator(); }
			/// <summary>
			/// Rows are equal when their values match position by position; the hash starts at 17
			/// and does hash * 31 + value hash per value, null as 0, so equal rows hash alike.
			/// </summary>
			public override bool Equals(object obj) { SelectionRow other = obj as SelectionRow; return other != null && other.values.SequenceEqual(values); }
			public override int GetHashCode() { int hash = 17; foreach(object v in values) hash = hash * 31 + (v == null ? 0 : v.GetHashCode()); return hash; }
		}
	}
}
