/*
 * Converts one column of a list of storage rows into a typed DataVector. Nulls and three fixed
 * marker strings become special-value flags, and every other value is converted to the element
 * type of the vector. GetMaterializer supplies the typed converter for a runtime Type, creating it
 * through reflection once per type and caching it per thread.
 */
using DevExpress.DataProcessing.InMemoryDataProcessor;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.DashboardCommon.DataProcessing.QueryModel {
    internal abstract class DataVectorFromStorageMaterializerBase {
        /// <summary>
        /// The cache belongs to each thread, so every thread starts with null and builds its own
        /// lazily, and no locking is needed.
        /// </summary>
        [ThreadStatic]
        private static Dictionary<Type, DataVectorFromStorageMaterializerBase> cache;
        public abstract DataVectorBase Materialize(List<StorageRow> data, StorageColumn col);
        public static DataVectorFromStorageMaterializerBase GetMaterializer(Type type) {
            if (cache == null)
                cache = new Dictionary<Type, DataVectorFromStorageMaterializerBase>();
            DataVectorFromStorageMaterializerBase materializer;
            if (!cache.TryGetValue(type, out materializer)) {
                // Closes the generic materializer over the requested type; Materialize then relies
                // on Convert.ChangeType being able to turn each value into that type.
                materializer = (DataVectorFromStorageMaterializerBase)Activator.CreateInstance(typeof(DataVectorFromStorageMaterializer<>).MakeGenericType(type));
                cache[type] = materializer;
            }
            return materializer;
        }
    }

    internal class DataVectorFromStorageMaterializer<T> : DataVectorFromStorageMaterializerBase {
        public override DataVectorBase Materialize(List<StorageRow> data, StorageColumn col) {
            var result = new DataVector<T>(data.Count);
            for (var i = 0; i < data.Count; i++) {
                var value = data[i][col].MaterializedValue;
                var stringValue = value as string;
                // Strings are checked against the marker values first, and a string that matches
                // none of them is converted like any other value.
                if (stringValue != null) {
                    if (stringValue == "D86D8A6C-0D87-4CA4-9C15-3356A83699B5")
                        result.SpecialData[i] = SpecialDataValue.Null;
                    else if (stringValue == "D7BB8881-C9F3-45E3-B370-2EA8E836FC5D")
                        result.SpecialData[i] = SpecialDataValue.Others;
                    else if (stringValue == "5821CCA5-303B-425D-909F-B8373FB7FAE3")
                        result.SpecialData[i] = SpecialDataValue.Totals;
                    else {
                        result.Data[i] = (T)Convert.ChangeType(value, typeof(T));
                    }
                } else if (value == null) {
                    // A null value is recorded only as a Null flag, and its data slot keeps its
                    // default.
                    result.SpecialData[i] = SpecialDataValue.Null;
                } else {
                    result.Data[i] = (T)Convert.ChangeType(value, typeof(T));
                }
            }
            // Count is set once, after the loop, to the number of rows, which matches the capacity
            // given to the constructor.
            result.Count = data.Count;
            return result;
        }
    }
}
