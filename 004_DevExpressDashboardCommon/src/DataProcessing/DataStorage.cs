// Own type of DashboardCommon, missing from the fragment: aggregated data of a dashboard item: named columns and slices of rows keyed by sets of key columns.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
namespace DevExpress.DashboardCommon.DataProcessing {
	/// <summary>
	/// Holds columns by name and slices by their set of key columns. As the ISliceOwner, it lets
	/// slices encode and decode key values through their columns.
	/// </summary>
	public class DataStorage : IEnumerable<StorageSlice>, ISliceOwner {
		readonly Dictionary<string, StorageColumn> columns = new Dictionary<string, StorageColumn>();
		readonly List<StorageSlice> slices = new List<StorageSlice>();
		public static DataStorage CreateWithDTO(DataStorageDTO dto) {
			// A null DTO, or one without a storage, gives a new empty storage. Otherwise the
			// carried storage instance itself is returned, not a copy.
			return dto != null && dto.Storage != null ? dto.Storage : CreateEmpty();
		}
		public DataStorageDTO GetDTO() {
			return new DataStorageDTO { Storage = this };
		}
		public static DataStorage CreateEmpty() {
			return new DataStorage();
		}
		/// <summary>
		/// Also true when there are no slices at all, because All over an empty list is true.
		/// </summary>
		public bool IsEmpty { get { return slices.All(s => s.Count == 0); } }
		public IEnumerable<StorageColumn> Columns { get { return columns.Values; } }
		public StorageColumn GetColumn(string name) {
			StorageColumn column;
			// A null name returns null instead of throwing from the dictionary lookup.
			return name != null && columns.TryGetValue(name, out column) ? column : null;
		}
		public StorageColumn CreateColumn(string name, bool isKey) {
			StorageColumn column = new StorageColumn(name, isKey);
			// A name already in use replaces the old entry. Slices that hold the old column keep
			// it, while GetColumn now returns the new one.
			columns[name] = column;
			return column;
		}
		public StorageSlice GetSlice(IEnumerable<StorageColumn> keyColumns) {
			HashSet<StorageColumn> set = new HashSet<StorageColumn>(keyColumns);
			// Slices match by the set of key columns, so order and duplicates are ignored: keys
			// {A, B} find a slice made with {B, A}. A new slice keeps the caller's order.
			StorageSlice slice = slices.FirstOrDefault(s => set.SetEquals(s.KeyColumns));
			if(slice == null) {
				slice = new StorageSlice(keyColumns);
				slices.Add(slice);
			}
			return slice;
		}
		public IEnumerator<StorageSlice> GetEnumerator() { return slices.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return slices.GetEnumerator(); }
		int ISliceOwner.Encode(StorageColumn column, object value) { return column.Encode(value); }
		object ISliceOwner.Decode(StorageColumn column, int code) { return column.Decode(code); }
		StorageColumn ISliceOwner.GetColumn(string name) { return GetColumn(name); }
	}
}
