/*
 * Builds hashable keys that locate aggregated rows of a storage slice by their values in an
 * ordered list of level columns. KeyIndexMapper translates each level column into its position in
 * the slice's composite key. CacheKey hashes and compares only the first count of those positions,
 * and a deeper level's key can be chained from its parent level's hash.
 */
using DevExpress.DashboardCommon.DataProcessing;
using DevExpress.Utils;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.DashboardCommon.Native {
    public class LevelInfo {
        public StorageColumn[] SliceColumns { get; set; }
        public StorageColumn LevelColumn { get; set; }
        public StorageSlice Slice { get; set; }
        public int LevelNumber { get; set; }
    }
    public struct ServerDimensionValue {
        public object Value;
        public object UniqueValue;
        public string DisplayText;
        public ServerDimensionValue(object value, object uniqueValue, string displayText) {
            Value = value;
            UniqueValue = uniqueValue;
            DisplayText = displayText;
        }
    }
    class KeyIndexMapper {
        public int[] KeyMap;
        public StorageSlice Slice;
        public KeyIndexMapper(StorageSlice storageSlice, IEnumerable<StorageColumn> levelColumns) {
            // Each level column becomes its index in the slice's composite key, or -1 when the
            // slice is not keyed by that column. For example, levels [Year, Month] on a slice
            // keyed only by Year give [index of Year, -1].
            KeyMap = levelColumns.Select(column => storageSlice.KeyColumns.Contains(column) ? ((IRowOwner)storageSlice).GetColumnIndex(column) : -1).ToArray();
            Slice = storageSlice;
        }
        public int Length { get { return KeyMap.Length; } }
        public virtual int GetKeyByColumnIndex(CompositeKey compositeKey, int columnIndex) {
            int keysArrayIndex = KeyMap[columnIndex];
            // A column missing from the slice reads as key -1, so missing columns never make two
            // keys differ.
            return keysArrayIndex == -1 ? -1 : compositeKey.Keys[keysArrayIndex];
        }
        public string GetColumnName(int index) {
            int keysArrayIndex = KeyMap[index];
            return keysArrayIndex < 0 ? "?" : Slice.KeyColumns.Skip(keysArrayIndex).First().Name;
        }
    }

    struct CacheKey : IEqualityComparer<CacheKey> {
        internal const int HashcodeBaseValue = -2128831035;
        int count;
        int hashcode;

        public CompositeKey CompositeKey;
        public KeyIndexMapper IndexMapper;

        public CacheKey(CompositeKey compositeKey, KeyIndexMapper indexMapper, int count, int parentHashcode) {
            CompositeKey = compositeKey;
            this.count = count;
            IndexMapper = indexMapper;
            // A count of 0 gives the seed hash; otherwise the key at position count-1 is folded
            // into the parent's hash. For the same composite key, starting at count 0 and adding
            // one level at a time reproduces CalcHashcode's result for the full column list.
            hashcode = count > 0
                ? HashCodeHelper.Combine(IndexMapper.GetKeyByColumnIndex(CompositeKey, this.count - 1), parentHashcode)
                : HashcodeBaseValue;
        }
        public CacheKey(StorageRow storageRow, KeyIndexMapper indexMapper) : this(storageRow.compositeKey, indexMapper, indexMapper.Length) {
        }

        public CacheKey(CompositeKey compositeKey, KeyIndexMapper indexMapper, int count = 0) {
            CompositeKey = compositeKey;
            // Here a count of 0 means all level columns, unlike the constructor above, where it
            // yields a zero-length key.
            this.count = count == 0 ? indexMapper.Length : count;
            IndexMapper = indexMapper;
            // The hash covers only the first count mapped columns.
            hashcode = CalcHashcode(compositeKey.Keys, indexMapper.KeyMap, this.count);
        }
        static int CalcHashcode(int[] keys, int[] mapperKeyMap, int count) {
            int hashcode = HashcodeBaseValue;
            for(int i = 0; i < count; i++) {
                hashcode = HashCodeHelper.Combine(mapperKeyMap[i] < 0 ? -1 : keys[mapperKeyMap[i]], hashcode);
            }
            return hashcode;
        }
        public int this[int index] { get { return IndexMapper.GetKeyByColumnIndex(CompositeKey, index); } }

        public override bool Equals(object obj) {
            return obj is CacheKey && ((IEqualityComparer<CacheKey>)this).Equals(this, (CacheKey)obj);
        }
        public override int GetHashCode() {
            return hashcode;
        }
        public bool Equals(CacheKey x, CacheKey y) {
            // Keys of different lengths never match. Otherwise each position is read through that
            // key's own mapper, so keys from different slices are equal when their values agree.
            if (x.count != y.count)
                return false;
            for (int i = 0; i < x.count; i++) {
                if (x[i] != y[i])
                    return false;
            }
            return true;
        }
        public int GetHashCode(CacheKey obj) {
            return hashcode;
        }
        public override string ToString() {
            // Lambdas inside a struct cannot capture this, so the value is copied into a local
            // first.
            CacheKey cacheKey = this;
            var elements = Enumerable.Range(0, count).Select(i => string.Format("{0}: {1}", cacheKey.IndexMapper.GetColumnName(i), cacheKey.IndexMapper.GetKeyByColumnIndex(cacheKey.CompositeKey, i)));
            return string.Format("CacheKey: [{0}]", string.Join(", ", elements));
        }
    }
}
