// Own type of DashboardCommon, missing from the fragment: the colours chosen for combinations of dimension values (and measures) of one colour table.
using System.Collections.Generic;
using System.Linq;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	/// <summary>
	/// Maps each RowKey to a colour definition. Calling SetColor again with an equal key replaces
	/// the earlier definition, because the indexer assigns rather than adds.
	/// </summary>
	public class ServerColorTable {
		public class RowKey {
			public RowKey(object[] dimensionValues, MeasureDefinition[] measures) {
				DimensionValues = dimensionValues;
				Measures = measures;
			}
			public object[] DimensionValues { get; private set; }
			public MeasureDefinition[] Measures { get; private set; }
			/// <summary>
			/// Compares the arrays element by element with object.Equals, so two keys built from
			/// separate arrays holding equal values match.
			/// </summary>
			public override bool Equals(object obj) {
				RowKey other = obj as RowKey;
				return other != null && SameItems(DimensionValues, other.DimensionValues) && SameItems(Measures, other.Measures);
			}
			public override int GetHashCode() {
				// Combines the items in order, starting from 17 and multiplying by 31. For
				// dimension values {1, 2} and no measures: 17*31+1 = 528, then 528*31+2 = 16370.
				// Equal keys always give equal hashes.
				int hash = 17;
				if(DimensionValues != null)
					foreach(object value in DimensionValues) hash = hash * 31 + (value == null ? 0 : value.GetHashCode());
				if(Measures != null)
					foreach(MeasureDefinition measure in Measures) hash = hash * 31 + (measure == null ? 0 : measure.GetHashCode());
				return hash;
			}
			static bool SameItems<T>(T[] a, T[] b) {
				// Two null arrays count as equal; one null and one non-null array do not.
				if(a == null || b == null) return a == null && b == null;
				// Length is checked first because Zip stops at the shorter array and would
				// otherwise pass a prefix as equal.
				return a.Length == b.Length && a.Zip(b, (x, y) => object.Equals(x, y)).All(same => same);
			}
		}
		readonly Dictionary<RowKey, ColorDefinitionBase> rows = new Dictionary<RowKey, ColorDefinitionBase>();
		public IEnumerable<KeyValuePair<RowKey, ColorDefinitionBase>> Rows { get { return rows; } }
		public void SetColor(object[] dimensionValues, MeasureDefinition[] measures, ColorDefinitionBase definition) {
			rows[new RowKey(dimensionValues, measures)] = definition;
		}
		public ServerColorTable Clone() {
			ServerColorTable table = new ServerColorTable();
			table.Assign(this);
			return table;
		}
		public void Assign(ServerColorTable table) {
			// Clears first, so a null source leaves the table empty. The copy holds the same
			// RowKey instances, and Add cannot collide because the source keys are already unique.
			rows.Clear();
			if(table != null)
				foreach(var row in table.rows) rows.Add(row.Key, row.Value);
		}
	}
}
