/*
 * Builds an underlying-data query for a dashboard item from a slice query plus the given
 * column-axis and row-axis values. Each requested column name is mapped to a criteria expression.
 * Calculated fields are expanded to their source expressions and dropped if they aggregate or lie
 * in hidden dimensions, while other names are resolved through the query's dimensions and measures
 * by FindExpressionForDataItems. Each axis value is paired with the DimensionModel of its axis
 * dimension, with special null markers turned into null. The column criteria, the value pairs and
 * the original query are passed together to the UnderlyingDataQuery constructor.
 */
#pragma warning disable 1591

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.DataProcessing;
using DevExpress.PivotGrid.CriteriaVisitors;
using DevExpress.PivotGrid.CustomFunctions;
using DevExpress.XtraPivotGrid.DataProcessing;
using DevExpress.DashboardCommon.Native;
using DevUE = DevExpress.Utils.Extensions;
using DevDP = DevExpress.DataProcessing;

namespace DevExpress.DashboardCommon.DataProcessing {
    public class UnderlyingDataQueryGenerator {
        public static DevDP.UnderlyingDataQuery<DevDP.SliceDataQuery> CreateUnderlyingDataQuery(DataDashboardItem item, DevDP.SliceDataQuery query, DataQueryParameters parameters, IList columnValues, IList rowValues, IList<string> columnNames) {
            var metadata = new MultiDimensionalMetadata(item.GetMetadata(parameters));
            var columnDimCount = 0;
            DimensionDescriptorInternalCollection columnDims = null;
            // The count is capped by both the axis dimensions and the supplied values. For
            // example, 3 column dimensions with 2 values gives 2, and null values gives 0.
            if(!string.IsNullOrEmpty(metadata.PivotColumnAxisName) && metadata.DimensionDescriptors.TryGetValue(metadata.PivotColumnAxisName, out columnDims))
                columnDimCount = Math.Min(columnDims.Count, columnValues == null ? 0 : columnValues.Count);
            var rowDimCount = 0;
            DimensionDescriptorInternalCollection rowDims = null;
            if(!string.IsNullOrEmpty(metadata.PivotRowAxisName) && metadata.DimensionDescriptors.TryGetValue(metadata.PivotRowAxisName, out rowDims))
                rowDimCount = Math.Min(rowDims.Count, rowValues == null ? 0 : rowValues.Count);
            // Duplicates are removed because the final ToDictionary throws on a repeated key.
            var distinctColumnNames = columnNames == null ? Enumerable.Empty<string>() : columnNames.Distinct().ToList();
            IEnumerable<Tuple<string, CriteriaOperator>> columnsCriteria = new List<Tuple<string, CriteriaOperator>>();
            var fieldsProvider = parameters.DataSourceMetadata;
            IEnumerable<string> columnsExpandedExpression, columnsStandardExpression;
            if(fieldsProvider != null) {
                // Names that have a calculated-field expression take the expansion path. The
                // remaining names, taken through Except, are resolved from the query's data items.
                columnsExpandedExpression = distinctColumnNames.Where(n => fieldsProvider.GetCalculatedFieldExpression(n) != null);
                columnsStandardExpression = distinctColumnNames.Except(columnsExpandedExpression);
                var columnsFromExpression = columnsExpandedExpression
                    .Select(n => {
                        var expression = fieldsProvider.GetCalculatedFieldExpression(n);
                        // The expression is parsed, validated and expanded, then validated again,
                        // so an invalid expansion throws here.
                        var visitedCriteria = CriteriaPatcherBase.ParseExpresssion(expression, true);
                        visitedCriteria = CalculatedFieldsExpressionExpander.Expand(n, visitedCriteria.ThrowIfInvalid(), parameters.ParametersProvider, fieldsProvider, true, true);
                        return Tuple.Create(n, visitedCriteria.ThrowIfInvalid());
                    });
                // RootToLeafMap then replaces every remaining operand that names a calculated
                // field with its parsed expression, recursing through UnfoldCalculatedField.
                columnsCriteria = columnsCriteria
                    .Concat(columnsFromExpression)
                    .Select(t => Tuple.Create(t.Item1, t.Item2.RootToLeafMap<OperandProperty>(op => UnfoldCalculatedField(fieldsProvider, op))));
                Func<string, bool> isCalcFieldInHiddenDimensionsArea = 
                    s => item.HiddenDimensions.Any(d => d.DataMember == s) && fieldsProvider.GetCalculatedFieldExpression(s) != null;
                Func<CriteriaOperator, bool> isCalcFiledHasAggrFunction =
                    s => BaseCriteriaChecker.Check(s, AggrFunction.FunctionName);

                // A calculated field is dropped if it is flagged as aggregating, if its expanded
                // criteria contains an aggregate function, or if it backs a hidden dimension.
                // ToArray materializes the list once, so the lazy projections above are not run
                // again.
                columnsCriteria = columnsCriteria
                    .Where(s => !CalculatedField.CheckHasAggregate(s.Item1, fieldsProvider))
                    .Where(s => !isCalcFiledHasAggrFunction(s.Item2))
                    .Where(s => !isCalcFieldInHiddenDimensionsArea(s.Item1)).ToArray();
            } else {
                // Without a metadata provider, every name is treated as a plain data item.
                columnsStandardExpression = distinctColumnNames;
            }
            // Dimensions and measures are collected from all slices and deduplicated before the
            // lookup.
            columnsCriteria = columnsCriteria.Concat(
                FindExpressionForDataItems(columnsStandardExpression,
                    query.DataSlices.SelectMany(c => c.Dimensions).Distinct(),
                    query.DataSlices.SelectMany(c => c.Measures).Distinct()
                ));
            IEnumerable<Tuple<DimensionModel, object>> rowsValuesMapping;
            if (rowDimCount == 0) {
                rowsValuesMapping = new Tuple<DimensionModel, object>[0];
            }
            else {
                // Null markers become null, and then the values are zipped in order with the first
                // rowDimCount row descriptors. For example, values [A, B, C] over two row
                // dimensions yield two pairs. A descriptor with no matching slice dimension pairs
                // with a null model.
                rowsValuesMapping = ConvertNullValues(rowValues
                    .Cast<object>())
                    .Take(rowDimCount).Zip(rowDims.Take(rowDimCount), (v, desc) => {
                        return Tuple.Create(GetDimensionModelFromSlice(item, query, desc.ID), v);
                    });
            }
            IEnumerable<Tuple<DimensionModel, object>> columnsValuesMapping;
            if (columnDimCount == 0) {
                columnsValuesMapping = new Tuple<DimensionModel, object>[0];
            }
            else {
                columnsValuesMapping = ConvertNullValues(columnValues
                    .Cast<object>())
                    .Take(columnDimCount).Zip(columnDims.Take(columnDimCount), (v, desc) => {
                        return Tuple.Create(GetDimensionModelFromSlice(item, query, desc.ID), v);
                    });
            }
            // Row pairs come before column pairs in the value mapping.
            return new DevDP.UnderlyingDataQuery<DevDP.SliceDataQuery>(query,
                columnsCriteria.ToDictionary(c => c.Item1, c => c.Item2),
                rowsValuesMapping.Concat(columnsValuesMapping)
            ); 
        }
        /// <summary>
        /// Stops descent at each operand. A plain field is kept as it is, and a calculated field is
        /// replaced by its parsed expression, whose own operands are unfolded the same way, so
        /// nested calculated fields expand fully.
        /// </summary>
        static DevDP.VisitState UnfoldCalculatedField(ICalculatedFieldsExpressionsProvider expressionsProvider, OperandProperty n) {
            var expression = expressionsProvider.GetCalculatedFieldExpression(n.PropertyName);
            if(string.IsNullOrEmpty(expression))
                return DevDP.VisitState.Stop(n);
            return DevDP.VisitState.Stop(CriteriaOperator.Parse(expression).RootToLeafMap<OperandProperty>(p => UnfoldCalculatedField(expressionsProvider, p)));
        }
        /// <summary>
        /// Builds a name-to-criteria map in which dimensions map to their criteria. Names missing
        /// from the map become plain OperandProperty references, and names mapped to null are
        /// excluded from the result.
        /// </summary>
        public static IEnumerable<Tuple<string, CriteriaOperator>> FindExpressionForDataItems(IEnumerable<string> dataItems, IEnumerable<DimensionModel> dimensions, IEnumerable<MeasureModel> measures) {
            var dataItemToCriteria = new Dictionary<string, CriteriaOperator>();
            dimensions.ForEach(c => {
                var summary = c.Criteria;
                dataItemToCriteria.Add(c.Name, summary);
            });
            measures.ForEach(c => {
                var summary = c.Criteria;
                var operators = summary.Enumerate<CriteriaOperator>().Select(DevDP.InMemoryDataProcessor.AggregateOperator.Cast).NotNull();
                // For example, Sum([A]) / Count([B]) has two aggregates and maps to null, so it is
                // later excluded, while Sum([A]) maps to [A]. A measure with no aggregate is not
                // added.
                if(operators.Count() > 1)
                    dataItemToCriteria.Add(c.Name, null);
                if(operators.Count() == 1)
                    dataItemToCriteria.Add(c.Name, operators.First().AggregateExpression);
            });
            Func<string, CriteriaOperator> resolveNameToCriteria = c => {
                CriteriaOperator expression;
                if(dataItemToCriteria.TryGetValue(c, out expression))
                    return expression;
                return new OperandProperty(c);
            };
            return
                dataItems
                    .Select(c => Tuple.Create(c, resolveNameToCriteria(c)))
                    .Where(t => t.Item2 != null)
                    ;
        }
        /// <summary>
        /// Values that IsNullValue reports as the dashboard's special null marker are replaced with
        /// a real null. All other values pass through unchanged.
        /// </summary>
        private static IEnumerable<object> ConvertNullValues(IEnumerable<object> values) {
            return values
                .Select(s => DashboardSpecialValues.IsNullValue(s) ? null : s);
        }

        /// <summary>
        /// Searches the slices in order and returns the first dimension whose Name or
        /// CalculatedFieldUnderlyingDataName equals the id, or null if no slice has one.
        /// </summary>
        private static DimensionModel GetDimensionModelFromSlice(DataDashboardItem item, DevDP.SliceDataQuery query, string id) {
            var dim = (Dimension)item.DataItemRepository.GetDataItem(id);
            foreach(DevDP.SliceModel slice in query.DataSlices) {
                var match = slice.Dimensions.FirstOrDefault(d => d.Name == id || d.CalculatedFieldUnderlyingDataName == id);
                if(match != null)
                    return match;
            }
            return null;
        }
    }
}
