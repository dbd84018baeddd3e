// Own type of DashboardCommon, missing from the fragment: the rows of the storage grouped by one set of key columns.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
namespace DevExpress.DashboardCommon.DataProcessing {
	/// <summary>
	/// Rows are keyed by a composite of integer codes, one per key column in KeyColumns order.
	/// Measure values are stored by their position in MeasureColumns.
	/// </summary>
	public class StorageSlice : IEnumerable<StorageRow>, IRowOwner {
		readonly StorageColumn[] keyColumns;
		/// <summary>
		/// Grows only, one column at a time, as AddRow meets measures it has not seen. Earlier
		/// measures never change position, so stored rows stay aligned.
		/// </summary>
		StorageColumn[] measureColumns = new StorageColumn[0];
		readonly List<StorageRow> rows = new List<StorageRow>();
		/// <summary>
		/// Maps each composite key to its position in rows, so adding a row with a key already
		/// present overwrites that row instead of appending one.
		/// </summary>
		readonly Dictionary<CompositeKey, int> rowIndex = new Dictionary<CompositeKey, int>();
		internal StorageSlice(IEnumerable<StorageColumn> keyColumns) {
			this.keyColumns = keyColumns.ToArray();
		}
		public StorageColumn[] KeyColumns { get { return keyColumns; } }
		public StorageColumn[] MeasureColumns { get { return measureColumns; } }
		public IEnumerable<string> KeyColumNames { get { return keyColumns.Select(c => c.Name); } }
		public int Count { get { return rows.Count; } }
		/// <summary>
		/// keyValues must follow KeyColumns order and be at least that long; measureValues pairs
		/// with measures by index. Example: measures [Sum, Count] on a slice whose MeasureColumns
		/// is [Count] keep Count at index 0 and give Sum the new index 1.
		/// </summary>
		internal void AddRow(object[] keyValues, StorageColumn[] measures, object[] measureValues) {
			int[] codes = new int[keyColumns.Length];
			for(int i = 0; i < keyColumns.Length; i++)
				codes[i] = keyColumns[i].Encode(keyValues[i]);
			Dictionary<int, object> values = new Dictionary<int, object>();
			for(int i = 0; i < measures.Length; i++)
				values[EnsureMeasure(measures[i])] = measureValues[i];
			((IRowOwner)this).AddValues(new CompositeKey(codes), values);
		}
		/// <summary>
		/// Concat builds a new array, so an array returned earlier by MeasureColumns does not
		/// include the added column.
		/// </summary>
		int EnsureMeasure(StorageColumn column) {
			int index = Array.IndexOf(measureColumns, column);
			if(index < 0) {
				measureColumns = measureColumns.Concat(new[] { column }).ToArray();
				index = measureColumns.Length - 1;
			}
			return index;
		}
		public StorageRowEnumerator GetEnumerator() { return new StorageRowEnumerator(rows); }
		IEnumerator<StorageRow> IEnumerable<StorageRow>.GetEnumerator() { return rows.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return rows.GetEnumerator(); }
		StorageColumn[] IRowOwner.KeyColumns { get { return keyColumns; } }
		int IRowOwner.GetColumnIndex(StorageColumn column) { return Array.IndexOf(keyColumns, column); }
		/// <summary>
		/// Returns the row's measure values keyed by measure position. A key with no row gives an
		/// empty dictionary.
		/// </summary>
		Dictionary<int, object> IRowOwner.ExtractValues(CompositeKey key) {
			Dictionary<int, object> result = new Dictionary<int, object>();
			int index;
			if(rowIndex.TryGetValue(key, out index))
				for(int i = 0; i < measureColumns.Length; i++)
					result[i] = rows[index][measureColumns[i]].MaterializedValue;
			return result;
		}
		void IRowOwner.AddValues(CompositeKey key, Dictionary<int, object> measureValues) {
			// The array is long enough for every known measure and for the highest position passed
			// in, and positions not given stay null. Example: 3 measure columns and values for {0,
			// 1} give [v0, v1, null].
			object[] values = new object[Math.Max(measureColumns.Length, measureValues.Count == 0 ? 0 : measureValues.Keys.Max() + 1)];
			foreach(var pair in measureValues)
				values[pair.Key] = pair.Value;
			int index;
			// An existing key replaces the whole row, so measures not passed this time become null
			// instead of keeping their old values.
			if(rowIndex.TryGetValue(key, out index))
				rows[index] = new StorageRow(this, key, values);
			else {
				rowIndex[key] = rows.Count;
				rows.Add(new StorageRow(this, key, values));
			}
		}
		public override string ToString() { return string.Format("Slice [{0}]: {1} rows", string.Join(", ", KeyColumNames), Count); }
		/// <summary>
		/// Walks the slice's own list, not a copy, so a row replaced during the walk is seen in its
		/// new version. Reading Current before MoveNext or past the end throws from the list
		/// indexer.
		/// </summary>
		public class StorageRowEnumerator : IEnumerator<StorageRow> {
			readonly List<StorageRow> rows;
			int position = -1;
			internal StorageRowEnumerator(List<StorageRow> rows) { this.rows = rows; }
			public StorageRow Current { get { return rows[position]; } }
			object IEnumerator.Current { get { return Current; } }
			public bool MoveNext() { return ++position < rows.Count; }
			public void Reset() { position = -1; }
			public void Dispose() { }
		}
		/// <summary>
		/// Collects one row's values in the builder's own key and measure order, then pushes them
		/// into the slice.
		/// </summary>
		public class RowBuilder {
			readonly StorageSlice slice;
			readonly StorageColumn[] keys;
			readonly StorageColumn[] measures;
			readonly List<object> keyValues = new List<object>();
			readonly List<object> measureValues = new List<object>();
			public RowBuilder(StorageSlice slice, StorageColumn[] keys, StorageColumn[] measures, int capacity) {
				this.slice = slice;
				this.keys = keys;
				this.measures = measures;
			}
			public RowBuilder(StorageSlice slice, IEnumerable<StorageColumn> keys, IEnumerable<StorageColumn> measures, int capacity) : this(slice, keys.ToArray(), measures.ToArray(), capacity) { }
			public void AddKeyValue(object value) { keyValues.Add(value); }
			public void AddMeasureValue(object value) { measureValues.Add(value); }
			public void Push() {
				// Reorders key values from the builder's key order to the slice's KeyColumns
				// order. Example: builder keys [B, A] with values [2, 1] on a slice keyed [A, B]
				// give [1, 2]. A slice column absent from keys gives IndexOf -1, and the list
				// indexer throws.
				object[] ordered = slice.KeyColumns.Select(c => keyValues[Array.IndexOf(keys, c)]).ToArray();
				slice.AddRow(ordered, measures, measureValues.ToArray());
				// Clearing lets the builder be reused for the next row. Values must be added
				// again, in the same order, for every row.
				keyValues.Clear();
				measureValues.Clear();
			}
		}
	}
}
