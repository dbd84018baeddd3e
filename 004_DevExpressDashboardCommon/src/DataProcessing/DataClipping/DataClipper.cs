/*
 * Reduces a DataStorage so that each group of key columns keeps at most a given number of distinct
 * rows. ClipData turns the limit sets into DataClipperLimit objects and returns the input
 * untouched when every limit already fits. Otherwise it groups limits under the widest ones with
 * GetLastLevelLimits, fills each top limit's key cache with FillLimitCache, and then copies into a
 * fresh storage, slice by slice through FillSlice, only the rows whose keys appear in the cache of
 * every matching top limit. The limits carry state from one step to the next, so the steps must
 * run in that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using DevExpress.DashboardCommon.Native;
using DevExpress.DataProcessing;
using DevExpress.Utils.Design;

namespace DevExpress.DashboardCommon.DataProcessing.DataClipping {
    /// <summary>
    /// Reduced is false only when the returned Storage is the very input instance; when it is true,
    /// Storage is a newly built storage.
    /// </summary>
    public class ClipResult {
        public DataStorage Storage { get; set; }
        public bool Reduced { get; set; }
    }

    public static class DataClipper {
        public static ClipResult ClipData(DataStorage storage, IDictionary<HashSet<string>, int> limitSets) {
            // Empty key sets are dropped, and sorting by column count in ascending order lets
            // GetLastLevelLimits take the widest remaining limit from the end of the list.
            List<DataClipperLimit> limits = limitSets.Where(l => l.Key.Any()).Select(pair => new DataClipperLimit(pair.Key, pair.Value, storage)).OrderBy(l => l.ColumnNames.Count).ToList();
            // If each limit's slices hold no more rows in total than its maximum, nothing is
            // clipped; with no limits at all, All is true and the input comes back as is.
            if(limits.All(l => l.MaxRowCount >= l.DependentSlices.Sum(s => s.Count)))
                return new ClipResult {Reduced = false, Storage = storage };
            List<DataClipperLimit> level1Limits = GetLastLevelLimits(limits, storage);
            foreach (var limit in level1Limits)
                FillLimitCache(limit, storage);
            var res = DataStorage.CreateEmpty();
            // A slice that no top limit touches gets an empty limit set and is copied whole.
            foreach(var slice in storage) {
                var sliceLimits = level1Limits.Where(li => li.ColumnNames.ContainsAny(slice.KeyColumNames));
                FillSlice(res, slice, sliceLimits);
            }
            return new ClipResult { Reduced = true, Storage = res };
        }

        /// <summary>
        /// Repeatedly takes the widest remaining limit as a top limit and absorbs every remaining
        /// limit whose columns are a subset of it as an open dependency, so each limit ends up
        /// either top-level or attached to one top limit. Dependent slices are split so that a
        /// slice shared by both stays with the top limit only.
        /// </summary>
        static List<DataClipperLimit> GetLastLevelLimits(List<DataClipperLimit> limits, DataStorage storage) {
            List<DataClipperLimit> level1Limits = new List<DataClipperLimit>();
            List<DataClipperLimit> restLimits = limits.ToList();
            while (restLimits.Any()) {
                DataClipperLimit targetLimit = restLimits.Last();
                restLimits.Remove(targetLimit);
                level1Limits.Add(targetLimit);
                targetLimit.OpenDependencies.AddRange(restLimits.Where(l => l.ColumnNames.IsSubsetOf(targetLimit.ColumnNames)));
                foreach (var openDependency in targetLimit.OpenDependencies) {
                    openDependency.DependentSlices.ExceptWith(targetLimit.DependentSlices);
                    restLimits.Remove(openDependency);
                    targetLimit.DependentSlices.ExceptWith(openDependency.DependentSlices);
                }
                // When dependencies exist, the top limit also takes over slices keyed by a proper
                // subset of its columns that no dependency covers, so those slices are still
                // clipped by it.
                if (targetLimit.OpenDependencies.Any()) {
                    var data = storage.ToDictionary(s => new HashSet<string>(s.KeyColumNames), s => s);
                    foreach (var pair in data.Where(s => s.Key.IsProperSubsetOf(targetLimit.ColumnNames) && !targetLimit.OpenDependencies.Any(dl => dl.ColumnNames.IsSupersetOf(s.Key))))
                        targetLimit.DependentSlices.Add(pair.Value);
                }
            }
            return level1Limits;
        }

        /// <summary>
        /// Adds rows to the limit until MaxRowCount is reached or TryAddRow refuses. If some open
        /// dependency then has more distinct keys than its own maximum, filling restarts with a
        /// full budget, usually after one such dependency is closed. The loop ends once no
        /// dependency is over its limit, and the collected row keys become the key cache that
        /// FillSlice reads.
        /// </summary>
        static void FillLimitCache(DataClipperLimit limit, DataStorage storage) {
            int count = limit.MaxRowCount;
            do {
                bool incompleteLimit = false;
                while (count > 0) {
                    if (limit.TryAddRow())
                        count--;
                    else {
                        incompleteLimit = true;
                        count = 0;
                    }
                }
                DataClipperLimit[] limitsWithExcessKeys = limit.OpenDependencies.Where(d => d.DataSourcePoints.RowKeysDict.Count > d.MaxRowCount).ToArray();
                if (limitsWithExcessKeys.Any()) {
                    // Prefers a dependency whose largest MaxRowCount key counts add up to more
                    // than its maximum; with a maximum of 2 and counts 5, 3 and 1 the sum is 8 >
                    // 2. Only when none qualifies and filling stopped early is the dependency with
                    // the highest ratio of its smallest counts to its maximum chosen.
                    DataClipperLimit excessIndependentLimit = limitsWithExcessKeys.Where(d => d.DataSourcePoints.RowKeysDict.OrderByDescending(p => p.Value).Take(d.MaxRowCount).Sum(p => p.Value) > d.MaxRowCount).FirstOrDefault();
                    if (excessIndependentLimit == null && incompleteLimit) 
                        excessIndependentLimit = limitsWithExcessKeys.OrderByDescending(d => (double)d.DataSourcePoints.RowKeysDict.OrderBy(p => p.Value).Take(d.MaxRowCount).Sum(p => p.Value) / (double)d.MaxRowCount).First();
                    if (excessIndependentLimit != null)
                        limit.CloseDependency(excessIndependentLimit);
                    count = limit.MaxRowCount;
                }
            } while (count > 0);
            limit.FillKeyCache(limit.DataSourcePoints.RowKeysDict.Keys);
        }

        /// <summary>
        /// Copies into newStorage the rows of slice that pass every limit, creating key and measure
        /// columns by name when they are missing, so slices that share a column name share one
        /// column.
        /// </summary>
        static void FillSlice(DataStorage newStorage, StorageSlice slice, IEnumerable<DataClipperLimit> sliceLimits) {
            var keys = slice.KeyColumns.ToArray();
            var measures = slice.MeasureColumns.ToArray();
            var newKeys = keys.Select(c => newStorage.GetColumn(c.Name) ?? newStorage.CreateColumn(c.Name, true)).ToArray();
            var newMeasures = measures.Select(c => newStorage.GetColumn(c.Name) ?? newStorage.CreateColumn(c.Name, false)).ToArray();
            var newSlice = newStorage.GetSlice(newKeys);
            // cache and mappers are built from the same sequence, so index i in each refers to the
            // same limit.
            var cache = sliceLimits.Select(l => l.GetSliceCache(slice)).ToArray();
            var mappers = sliceLimits.Select(l => l.GetSliceMapper(slice)).ToArray();
            var rowBuilder = new StorageSlice.RowBuilder(newSlice, newKeys, newMeasures, slice.Count);
            foreach (var row in slice) {
                if (LimitsContainRow(cache, mappers, row)) {
                    // Key values are added before measure values, each in column order, and Push
                    // then commits the row.
                    foreach (var key in keys)
                        rowBuilder.AddKeyValue(row[key].MaterializedValue);
                    foreach (var measure in measures)
                        rowBuilder.AddMeasureValue(row[measure].MaterializedValue);
                    rowBuilder.Push();
                }
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        static bool LimitsContainRow(HashSet<CacheKey>[] caches, KeyIndexMapper[] mappers, StorageRow row) {
            for (int i = 0; i < caches.Length; i++) {
                if (!caches[i].Contains(new CacheKey(row, mappers[i])))
                    return false;
            }
            return true;
        }
    }
}
