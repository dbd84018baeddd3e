/*
 * Answers a slice query by running it through a typed in-memory processor, then turns each
 * per-slice table result into rows of one shared storage plus a flat list of summary aggregation
 * results. GetData works out the slice sort order first, so even a cancelled query returns it
 * alongside an empty storage. StorageGenerator matches every requested slice to its table result
 * and reads key and measure vectors in lockstep, converting null, not-calculated and error markers
 * through ToSpecialValue. Underlying detail rows go straight from the processor into a data set
 * ordered by the requested expressions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using DevExpress.Data;
using DevExpress.DataProcessing;
using DevExpress.DataProcessing.InMemoryDataProcessor;
using DevExpress.PivotGrid.DataCalculation;

namespace DevExpress.DashboardCommon.DataProcessing {
    /// <summary>
    /// Hands all computation to the typed processor built from the given storage and custom
    /// functions.
    /// </summary>
    public class InMemorySliceDataProcessor: IDataProcessor<SliceDataQuery> {
        readonly ISliceDataProcessor processor;
        public InMemorySliceDataProcessor(IDataFlowStorage storage, ICustomFunctionsProvider customFunctions) {
            this.processor =  new InMemoryTypedSliceDataProcessor(storage, customFunctions);
        }

        public DataQueryResult GetData(SliceDataQuery query, CancellationToken cancellationToken) {
            HashSet<string> axis1Dims = new HashSet<string>(query.Axis1.Select(d => d.Name));
            HashSet<string> axis2Dims = new HashSet<string>(query.Axis2.Select(d => d.Name));

            // Keeps the dimension name lists of slices that touch exactly one axis, as judged by
            // ContainsAny. With Axis1 {Year} and Axis2 {Region}, a slice [Year] is kept, while
            // [Year, Region] and a slice with no dimensions are dropped, since XOR of two equal
            // results is false.
            string[][] signatures = query.DataSlices.Select(s => s.Dimensions.Select(d => d.Name).ToArray())
                                            .Where((s) => axis1Dims.ContainsAny(s) ^ axis2Dims.ContainsAny(s))
                                            .Select((s) => s.ToArray())
                                            .ToArray();

            // Cancellation is checked only here, before processing; a cancelled query still gets
            // the signatures, but with empty storage and no aggregations.
            if (cancellationToken.IsCancellationRequested)
                return new DataQueryResult(new CalculatedSliceData {
                    SortOrderSlices = signatures, Storage = DataStorage.CreateEmpty()
                }, new List<SummaryAggregationResult>());

            IEnumerable<TableDataResult> res = processor.GetData(query, cancellationToken);
            DataStorage storage = StorageGenerator.CreateStorage(query, res);
            List<SummaryAggregationResult> aggregations = StorageGenerator.CreateSummaryAggResults(query, res);
            return new DataQueryResult(new CalculatedSliceData { SortOrderSlices = signatures, Storage = storage},
                aggregations);
        }

        public IDataSet GetUnderlyingData(UnderlyingDataQuery<SliceDataQuery> query, CancellationToken cancellationToken) {
            IDictionary<string, DataVectorBase> res = processor.GetUnderlyingData(query, cancellationToken);
            // The data set's column order follows the keys of RequestedExpressions.
            return new InMemoryUnderlyingDataSet(res, query.RequestedExpressions.Keys.ToList());
        }
    }

    static class StorageGenerator {
        public static List<SummaryAggregationResult> CreateSummaryAggResults(SliceDataQuery query, IEnumerable<TableDataResult> res) {
            List<SummaryAggregationResult> result = new List<SummaryAggregationResult>();
            foreach (SliceModel slice in query.DataSlices) {
                // Every slice must have a result; First throws if no Signature passes
                // SequenceEqualsAsSet against the slice's dimensions.
                TableDataResult tableRes = res.First(t => t.Signature.SequenceEqualsAsSet(slice.Dimensions));
                foreach (SummaryAggregationModel aggregation in slice.SummaryAggregations) {
                    DataVectorBase resultVector = tableRes.SummaryData[Tuple.Create(aggregation.Name, aggregation.SummaryType)];
                    object value;
                    switch (aggregation.SummaryType) {
                        // Percent variants keep only the last of the vector's Count values,
                        // wrapped in a one-element array and left unconverted; an empty vector
                        // gives an array holding null.
                        case SummaryItemTypeEx.TopPercent:
                        case SummaryItemTypeEx.BottomPercent:
                            value = new[] { resultVector.GetUntypedData().Take(resultVector.Count).LastOrDefault() };
                            break;
                        // Plain Top and Bottom return every value, each converted as a dimension
                        // value.
                        case SummaryItemTypeEx.Top:
                        case SummaryItemTypeEx.Bottom:
                            value = resultVector.GetUntypedData().Take(resultVector.Count).Select(v => PatchDimensionValue(v)).ToArray();
                            break;
                        default:
                            // Other summary types are single values; First throws if the vector
                            // yields nothing.
                            value = PatchMeasureValue(resultVector.GetUntypedData().First());
                            break;
                    }
                    result.Add(new SummaryAggregationResult(aggregation.Name, slice.Dimensions, aggregation, value));
                }
            }
            return result;
        }
        public static DataStorage CreateStorage(SliceDataQuery query, IEnumerable<TableDataResult> res) {
            DataStorage storage = DataStorage.CreateEmpty();
            foreach (SliceModel slice in query.DataSlices) {
                TableDataResult tableRes = res.First(t => t.Signature.SequenceEqualsAsSet(slice.Dimensions));
                List<string> keys = slice.Dimensions.Select(dim => dim.Name).ToList();
                List<string> measures = slice.Measures.Select(m => m.Name).ToList();

                // The slice's key columns are registered even when the result has no columns, so
                // the slice exists with no rows.
                StorageSlice cubeslice = GetSlice(storage, keys);

                if (tableRes.ColumnsData.Count > 0) {
                    List<DataVectorBase> keyDataVectors = new List<DataVectorBase>();
                    List<IEnumerator<object>> keyEnums = new List<IEnumerator<object>>();
                    List<DataVectorBase> measureDataVectors = new List<DataVectorBase>();
                    List<IEnumerator<object>> measureEnums = new List<IEnumerator<object>>();

                    List<StorageColumn> keyColumns = new List<StorageColumn>();
                    List<StorageColumn> measureColumns = new List<StorageColumn>();

                    foreach (string key in keys) {
                        DataVectorBase dv = tableRes.ColumnsData[key];
                        keyDataVectors.Add(dv);
                        keyEnums.Add(dv.GetUntypedData().GetEnumerator());
                        keyColumns.Add(storage.CreateColumn(key, true));
                    }
                    foreach (string measure in measures) {
                        DataVectorBase dv = tableRes.ColumnsData[measure];
                        measureDataVectors.Add(dv);
                        measureEnums.Add(dv.GetUntypedData().GetEnumerator());
                        measureColumns.Add(storage.CreateColumn(measure, false));
                    }

                    // The row count comes from the first key vector. Every key and measure
                    // enumerator is advanced once per row, and GetNextValue throws if any runs out
                    // first. With keys [Year, Region], one measure and a count of 3, three rows of
                    // two keys and one measure are pushed.
                    if (keyDataVectors.Count > 0) {
                        int vectorCount = keyDataVectors[0].Count;
                        if (vectorCount > 0) {
                            StorageSlice.RowBuilder rowBuilder = new StorageSlice.RowBuilder(cubeslice, keyColumns, measureColumns, vectorCount);
                            for (int row = 0; row < vectorCount; row++) {
                                for (int i = 0; i < keyColumns.Count; i++)
                                    rowBuilder.AddKeyValue(PatchDimensionValue(GetNextValue(keyEnums[i])));
                                for (int i = 0; i < measureColumns.Count; i++)
                                    rowBuilder.AddMeasureValue(PatchMeasureValue(GetNextValue(measureEnums[i])));
                                rowBuilder.Push();
                            }
                        }
                    } else if (measureDataVectors.Count > 0) {
                        // With no keys, the first value of each measure forms a single row for the
                        // whole slice.
                        StorageSlice.RowBuilder rowBuilder = new StorageSlice.RowBuilder(cubeslice, keyColumns, measureColumns, 1);
                        for (int i = 0; i < measureColumns.Count; i++)
                            rowBuilder.AddMeasureValue(PatchMeasureValue(GetNextValue(measureEnums[i])));
                        rowBuilder.Push();
                    }
                }
            }
            return storage;
        }

        /// <summary>
        /// Uses the same true flag as the key columns built in CreateStorage, so the slice is found
        /// through its key columns.
        /// </summary>
        static StorageSlice GetSlice(DataStorage storage, IEnumerable<string> signature) {
            IEnumerable<StorageColumn> columns = signature.Select(name => storage.CreateColumn(name, true));
            return storage.GetSlice(columns);
        }
        static object PatchDimensionValue(object value) {
            return Native.SpecialValuesHelper.ToDimensionValue(ToSpecialValue(value, true));
        }
        static object PatchMeasureValue(object value) {
            return Native.SpecialValuesHelper.ToMeasureValue(ToSpecialValue(value, false));
        }
        /// <summary>
        /// Non-special values pass through unchanged. NullValue becomes a fixed marker string only
        /// when processNull is true, as it is for dimensions; for measures it becomes plain null.
        /// Not-calculated and error values always map to their own marker strings, and any other
        /// SpecialDataValue throws.
        /// </summary>
        internal static object ToSpecialValue(object value, bool processNull) {
            if (value is SpecialDataValue) {
                SpecialDataValue specialValue = (SpecialDataValue)value;
                switch (specialValue) {
                    case SpecialDataValue.NullValue:
                        return processNull ? "D86D8A6C-0D87-4CA4-9C15-3356A83699B5" : null;
                    case SpecialDataValue.NotCalculatedValue:
                        return "D7BB8881-C9F3-45E3-B370-2EA8E836FC5D";
                    case SpecialDataValue.ErrorValue:
                        return "5821CCA5-303B-425D-909F-B8373FB7FAE3";
                    default:
                        throw new Exception("Incorrect SpecialValues value");
                }
            }
            return value;
        }
        /// <summary>
        /// Throws on a short vector rather than reading a stale Current.
        /// </summary>
        static object GetNextValue(IEnumerator<object> enumerator) {
            if (!enumerator.MoveNext())
                throw new Exception("Incorrect result vector length!");
            return enumerator.Current;
        }
    }
}
