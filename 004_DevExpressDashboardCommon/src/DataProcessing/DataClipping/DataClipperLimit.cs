/*
 * Picks, for one set of columns, the most frequent key combinations up to MaxRowCount. TryAddRow
 * reads rows from the narrowest storage slice covering those columns, or interleaves several
 * slices. It skips rows whose key a closed dependency did not keep, and counts each remaining key
 * both here and in the open dependencies that cover the slice. CloseDependency stores a
 * dependency's top keys as its slice key cache, moves it to the closed list and restarts the scan
 * with that extra filter. The nested stats classes hold the counts and the kept keys, with index
 * mappers cached per slice.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Compatibility.System;
using DevExpress.DashboardCommon.Native;
using DevExpress.DataProcessing;
namespace DevExpress.DashboardCommon.DataProcessing.DataClipping {
	class DataClipperLimit {
		/// <summary>
		/// Null until the first TryAddRow and again after each RestartPointsFilling; TryAddRow
		/// builds it lazily, so the scan starts over from the first row.
		/// </summary>
		IStorageDataProvider storageDataProvider;
		/// <summary>
		/// Counts how often each key over the limit's columns appears among the rows fed in, so
		/// CloseDependency can keep the most frequent ones.
		/// </summary>
		internal class DataSourcePointsStat {
			List<StorageColumn> columns;
			/// <summary>
			/// Maps each key to its row count; presizing to the maximum point count sets only the
			/// initial capacity, not a cap.
			/// </summary>
			internal Dictionary<CacheKey, int> RowKeysDict;
			/// <summary>
			/// One mapper per slice, reused, so keys from one slice share the mapper that
			/// FillKeyCache later groups them by.
			/// </summary>
			readonly Dictionary<StorageSlice, KeyIndexMapper> sliceMappers = new Dictionary<StorageSlice, KeyIndexMapper>();
			public DataSourcePointsStat(List<StorageColumn> columns, int maxPointCount) {
				RowKeysDict = new Dictionary<CacheKey, int>(maxPointCount);
				this.columns = columns;
			}
			internal void AddRow(StorageSlice slice, StorageRow row) {
				int keyValue = 0;
				KeyIndexMapper sliceMapper = null;
				if(!sliceMappers.TryGetValue(slice, out sliceMapper)) {
					sliceMapper = new KeyIndexMapper(slice, columns);
					sliceMappers[slice] = sliceMapper;
				}
				// Example: a limit on Country and a slice keyed by Country and City with three
				// rows for one country; that country's key ends with count 3.
				CacheKey dsKey = new CacheKey(row, sliceMapper);
				if(RowKeysDict.TryGetValue(dsKey, out keyValue)) {
					RowKeysDict[dsKey] = keyValue + 1;
					return;
				}
				RowKeysDict[dsKey] = 1;
			}
		}
		/// <summary>
		/// Holds the keys a closed limit kept and answers, per slice, whether a row's key is among
		/// them. FillKeyCache must run before any lookup, since FixedKeysCache is created there.
		/// </summary>
		internal class SlicePointsStat {
			/// <summary>
			/// Kept keys grouped by the set of limit columns they cover, with sets matched by
			/// content through ColumnSetEqualityComparer.
			/// </summary>
			Dictionary<HashSet<string>, HashSet<CacheKey>> fixedKeysCache;
			Dictionary<HashSet<string>, HashSet<CacheKey>> FixedKeysCache {
				get { return fixedKeysCache; }
				set { fixedKeysCache = value; }
			}
			/// <summary>
			/// Key set resolved for each slice, stored so the superset search in GetCacheSet runs
			/// once per slice.
			/// </summary>
			Dictionary<StorageSlice, HashSet<CacheKey>> sliceToCacheDict = new Dictionary<StorageSlice, HashSet<CacheKey>>();
			readonly HashSet<string> columnNames;
			readonly Dictionary<StorageSlice, KeyIndexMapper> sliceMappers = new Dictionary<StorageSlice, KeyIndexMapper>();
			Dictionary<StorageSlice, HashSet<CacheKey>> SliceToCacheDict {
				get { return sliceToCacheDict; }
				set { sliceToCacheDict = value; }
			}
			public SlicePointsStat(HashSet<string> columnNames) {
				this.columnNames = columnNames;
			}
			/// <summary>
			/// Uses only the limit columns the slice has. An exact column-set entry is returned
			/// directly; otherwise the keys of every entry covering a superset are re-keyed on
			/// those columns and stored under the narrower set. Example: keys are cached under
			/// {Country, City} and the slice is keyed only by Country. There is no {Country} entry,
			/// so the {Country, City} keys are re-keyed with a Country-only mapper.
			/// </summary>
			HashSet<CacheKey> GetCacheSet(StorageSlice slice) {
				HashSet<string> columnSet = new HashSet<string>(columnNames.Intersect(slice.KeyColumNames));
				HashSet<CacheKey> keySet;
				if(FixedKeysCache.TryGetValue(columnSet, out keySet))
					return keySet;
				keySet = GetKeySetByColumns(FixedKeysCache.Where(c => c.Key.IsSupersetOf(columnSet)).SelectMany(c => c.Value), columnSet);
				FixedKeysCache[columnSet] = keySet;
				return keySet;
			}
			/// <summary>
			/// Builds one mapper per source slice from its key columns named in columnSet, then
			/// wraps each key's composite key with it.
			/// </summary>
			HashSet<CacheKey> GetKeySetByColumns(IEnumerable<CacheKey> baseKeys, HashSet<string> columnSet) {
				HashSet<CacheKey> keySet = new HashSet<CacheKey>();
				foreach(var group in baseKeys.GroupBy(k => k.IndexMapper)) {
					StorageSlice slice = group.Key.Slice;
					KeyIndexMapper mapper = new KeyIndexMapper(slice, slice.KeyColumns.Where(kc => columnSet.Contains(kc.Name)));
					group.ForEach(cacheKey => keySet.Add(new CacheKey(cacheKey.CompositeKey, mapper, 0)));
				}
				return keySet;
			}
			/// <summary>
			/// True when the row's key, built with this slice's mapper, is among the keys kept for
			/// the slice.
			/// </summary>
			public bool ContainsRow(StorageSlice slice, StorageRow row) {
				return GetSliceCache(slice).Contains(new CacheKey(row, GetSliceMapper(slice)));
			}
			public HashSet<CacheKey> GetSliceCache(StorageSlice slice) {
				HashSet<CacheKey> result;
				if(!SliceToCacheDict.TryGetValue(slice, out result)) {
					result = GetCacheSet(slice);
					SliceToCacheDict[slice] = result;
				}
				return result;
			}
			/// <summary>
			/// Replaces any earlier cache. Keys are grouped by the mapper they were counted with
			/// and re-wrapped with the slice's mapper over the limit columns. They are then merged
			/// under the column set the slice covers, so slices covering the same columns share one
			/// entry.
			/// </summary>
			public void FillKeyCache(IEnumerable<CacheKey> dataSourceKeys) {
				FixedKeysCache = new Dictionary<HashSet<string>, HashSet<CacheKey>>(new ColumnSetEqualityComparer());
				foreach(var group in dataSourceKeys.GroupBy(k => k.IndexMapper)) {
					StorageSlice slice = group.Key.Slice;
					HashSet<string> columnSet = new HashSet<string>(columnNames.Intersect(slice.KeyColumNames));
					KeyIndexMapper sliceMapper = GetSliceMapper(slice);
					HashSet<CacheKey> keySet;
					IEnumerable<CacheKey> keys = group.Select(dsKey => new CacheKey(dsKey.CompositeKey, sliceMapper, 0));
					if(FixedKeysCache.TryGetValue(columnSet, out keySet))
						keySet.UnionWith(keys);
					else
						FixedKeysCache[columnSet] = new HashSet<CacheKey>(keys);
				}
			}
			/// <summary>
			/// Mapper over the slice key columns named in columnNames, in that set's enumeration
			/// order, skipping names the slice lacks; built once per slice.
			/// </summary>
			public KeyIndexMapper GetSliceMapper(StorageSlice slice) {
				KeyIndexMapper sliceMapper = null;
				if(!sliceMappers.TryGetValue(slice, out sliceMapper)) {
					sliceMapper = new KeyIndexMapper(slice, columnNames.Select(c => slice.KeyColumns.FirstOrDefault(sc => sc.Name == c)).NotNull());
					sliceMappers[slice] = sliceMapper;
				}
				return sliceMapper;
			}
			/// <summary>
			/// Sets are equal by content. The hash is just the element count, so equal sets always
			/// hash alike, while same-size sets share a hash and fall back to Equals.
			/// </summary>
			class ColumnSetEqualityComparer : IEqualityComparer<HashSet<string>> {
				public bool Equals(HashSet<string> x, HashSet<string> y) {
					return x.SetEquals(y);
				}
				public int GetHashCode(HashSet<string> obj) {
					return obj.Count;
				}
			}
		}
		public HashSet<string> ColumnNames { get; private set; }
		public List<StorageColumn> Columns { get; private set; }
		public int MaxRowCount { get; private set; }
		/// <summary>
		/// Slices that rows are read from. The constructor adds at most one: the slice with the
		/// fewest key columns among those covering every limit column. More added from outside
		/// switch TryAddRow to the multi-slice provider.
		/// </summary>
		public HashSet<StorageSlice> DependentSlices { get; } = new HashSet<StorageSlice>();
		/// <summary>
		/// Limits still being counted; each row read here is also counted for every one of them
		/// that depends on the row's slice or whose columns are all its keys.
		/// </summary>
		public List<DataClipperLimit> OpenDependencies { get; } = new List<DataClipperLimit>();
		/// <summary>
		/// Limits already closed; a row is read only if every one of them kept its key.
		/// </summary>
		List<DataClipperLimit> ClosedDependencies { get; } = new List<DataClipperLimit>();
		public DataSourcePointsStat DataSourcePoints { get; }
		public SlicePointsStat SlicePoints { get; }
		public DataClipperLimit(HashSet<string> columnNames, int maxRowCount, DataStorage storage) {
			ColumnNames = columnNames;
			Columns = columnNames.Select(cn => storage.GetColumn(cn)).ToList();
			MaxRowCount = maxRowCount;
			DataSourcePoints = new DataSourcePointsStat(Columns, maxRowCount);
			SlicePoints = new SlicePointsStat(columnNames);
			// Sets are compared by reference here, so equal key-column sets from different slices
			// stay separate entries.
			var sliceDictionary = storage.ToDictionary(s => new HashSet<string>(s.KeyColumNames), s => s);
			// Example: a limit on {Country} with slices keyed {Country}, {Country, City} and
			// {City}; the first two qualify and {Country} wins with one key column.
			var dependentSlices = sliceDictionary.Where(sk => sk.Key.IsSupersetOf(ColumnNames)).OrderBy(sk => sk.Key.Count);
			if(dependentSlices.Any())
				DependentSlices.Add(dependentSlices.First().Value);
		}
		bool ContainsRow(StorageSlice slice, StorageRow row) {
			return SlicePoints.ContainsRow(slice, row);
		}
		/// <summary>
		/// Dropping the provider makes the next TryAddRow rescan from the first row under the
		/// longer closed list. Clearing the counts here and in open dependencies keeps rows counted
		/// before that filter out of the new totals.
		/// </summary>
		void RestartPointsFilling() {
			storageDataProvider = null;
			DataSourcePoints.RowKeysDict.Clear();
			foreach(var dc in OpenDependencies) {
				dc.DataSourcePoints.RowKeysDict.Clear();
			}
		}
		public HashSet<CacheKey> GetSliceCache(StorageSlice slice) {
			return SlicePoints.GetSliceCache(slice);
		}
		public KeyIndexMapper GetSliceMapper(StorageSlice slice) {
			return SlicePoints.GetSliceMapper(slice);
		}
		public void FillKeyCache(IEnumerable<CacheKey> dataSourceKeys) {
			SlicePoints.FillKeyCache(dataSourceKeys);
		}
		/// <summary>
		/// Reads the next row that passes all closed dependencies and counts it; returns false once
		/// the provider is exhausted. DependentSlices must not be empty when the provider is built.
		/// </summary>
		public bool TryAddRow() {
			if(storageDataProvider == null) {
				if(DependentSlices.Count > 1)
					storageDataProvider = new MultipleSliceDataProvider(DependentSlices, ClosedDependencies);
				else
					storageDataProvider = new SingleSliceDataProvider(DependentSlices.First(), ClosedDependencies);
			}
			if(!storageDataProvider.MoveNext())
				return false;
			StorageSlice slice = storageDataProvider.CurrentSlice;
			StorageRow storageRow = storageDataProvider.CurrentRow;
			// A dependency takes the row when it reads from this slice, or when its columns are
			// all key columns of the slice, so its key can be built from the row.
			foreach(var dc in OpenDependencies.Where(d => d.DependentSlices.Contains(slice) || d.ColumnNames.IsSubsetOf(slice.KeyColumNames))) {
				dc.DataSourcePoints.AddRow(slice, storageRow);
			}
			DataSourcePoints.AddRow(slice, storageRow);
			return true;
		}
		/// <summary>
		/// Keeps the dependency's MaxRowCount most frequent keys: counts {A:5, B:3, C:1} with a
		/// maximum of 2 keep A and B. It then moves the dependency to the closed list, so providers
		/// skip rows with other keys from then on.
		/// </summary>
		public void CloseDependency(DataClipperLimit closedDependency) {
			closedDependency.FillKeyCache(closedDependency.DataSourcePoints.RowKeysDict.OrderByDescending(p => p.Value).Take(closedDependency.MaxRowCount).Select(p => p.Key));
			ClosedDependencies.Add(closedDependency);
			OpenDependencies.Remove(closedDependency);
			RestartPointsFilling();
		}
		public override string ToString() {
			return string.Format("LimitInfo: [{0}]", string.Join(", ", ColumnNames));
		}
		/// <summary>
		/// Walks rows of one or more slices, exposing the current row together with the slice it
		/// came from.
		/// </summary>
		interface IStorageDataProvider {
			bool MoveNext();
			StorageRow CurrentRow { get; }
			StorageSlice CurrentSlice { get; }
		}
		class SingleSliceDataProvider : IStorageDataProvider {
			public SingleSliceDataProvider(StorageSlice slice, IEnumerable<DataClipperLimit> dependencies) {
				this.slice = slice;
				this.dependencies = dependencies;
				enumerator = slice.GetEnumerator();
			}
			StorageSlice.StorageRowEnumerator enumerator;
			StorageSlice slice;
			IEnumerable<DataClipperLimit> dependencies;
			public StorageRow CurrentRow { get { return enumerator.Current; } }
			public StorageSlice CurrentSlice { get { return slice; } }
			/// <summary>
			/// Skips rows whose key any closed dependency did not keep; with no closed dependencies
			/// every row passes.
			/// </summary>
			public bool MoveNext() {
				while(enumerator.MoveNext()) {
					StorageRow row = enumerator.Current;
					if(dependencies.All(d => d.ContainsRow(slice, row)))
						return true;
				}
				return false;
			}
		}
		/// <summary>
		/// Reads several slices in turn so that each has consumed about the same fraction of its
		/// rows.
		/// </summary>
		class MultipleSliceDataProvider : IStorageDataProvider {
			int currentSliceIndex;
			/// <summary>
			/// Largest fraction of rows read reached by any slice; slicePositions counts rows read
			/// per slice, filtered or not.
			/// </summary>
			double topPosition;
			double[] slicePositions;
			StorageSlice[] slices;
			StorageSlice.StorageRowEnumerator[] enumerators;
			IEnumerable<DataClipperLimit> dependencies;
			public MultipleSliceDataProvider(IEnumerable<StorageSlice> slices, IEnumerable<DataClipperLimit> dependencies) {
				this.dependencies = dependencies;
				// Sorted by key column count, so the narrowest slice is read first and is checked
				// first in the fallback search.
				this.slices = slices.OrderBy(s => s.KeyColumns.Count()).ToArray();
				enumerators = this.slices.Select(s => s.GetEnumerator()).ToArray();
				slicePositions = this.slices.Select(s => 0d).ToArray();
			}
			StorageRow IStorageDataProvider.CurrentRow { get { return enumerators[currentSliceIndex].Current; } }
			StorageSlice IStorageDataProvider.CurrentSlice { get { return slices[currentSliceIndex]; } }
			bool IStorageDataProvider.MoveNext() {
				while(MoveNextSlice()) {
					if(MoveNextSliceRow(currentSliceIndex))
						return true;
				}
				return false;
			}
			/// <summary>
			/// Stays on the current slice while it lags behind the top fraction, or at the start
			/// until one row is read. Otherwise it picks the next slice round-robin that has rows
			/// left and lags, then any slice with rows left. Example with slices of 4 and 10 rows:
			/// one row of the first sets the top to 0.25. The second is then read until 3/10 = 0.3
			/// passes it, and the first, at 0.25, resumes.
			/// </summary>
			bool MoveNextSlice() {
				if((topPosition == 0 && slicePositions[currentSliceIndex] < slices[currentSliceIndex].Count) || slicePositions[currentSliceIndex] / slices[currentSliceIndex].Count < topPosition)
					return true;
				int nextIndex = (currentSliceIndex + 1) % slices.Length;
				while(nextIndex != currentSliceIndex) {
					int sliceCount = slices[nextIndex].Count;
					if(slicePositions[nextIndex] < sliceCount && slicePositions[nextIndex] / sliceCount < topPosition) {
						currentSliceIndex = nextIndex;
						return true;
					}
					nextIndex = (nextIndex + 1) % slices.Length;
				}
				// Reached when no other slice lags; any slice with rows left, the current one
				// included, continues.
				for(int i = 0; i < slices.Length; i++) {
					if(slicePositions[i] < slices[i].Count) {
						currentSliceIndex = i;
						return true;
					}
				}
				return false;
			}
			/// <summary>
			/// Advances the slice's enumerator, counting every row read and raising the top
			/// fraction, until a row passes all closed dependencies; false when the slice is
			/// exhausted.
			/// </summary>
			bool MoveNextSliceRow(int sliceIndex) {
				while(enumerators[sliceIndex].MoveNext()) {
					StorageRow row = enumerators[sliceIndex].Current;
					StorageSlice slice = slices[sliceIndex];
					slicePositions[sliceIndex]++;
					topPosition = Math.Max(topPosition, slicePositions[sliceIndex] / slice.Count);
					if(dependencies.All(d => d.ContainsRow(slice, row)))
						return true;
				}
				return false;
			}
		}
	}
}
