/*
 * Splits a slice data query into a server-side query and per-slice client-side measure
 * definitions. SliceQuerySplitter walks each data slice. It copies dimensions, top-N and filters
 * to a server slice, and routes each sort-by-measure, summary aggregation and measure through
 * SplitMeasure. SplitMeasure adds what the server must compute to a server measure list and
 * returns a client measure whose criteria refer to those results. WindowFunctionSplitPatcher is
 * the criteria visitor that does the rewriting: aggregates, Total and global custom functions
 * become references supplied by an AggregateCache, and dimension properties become "_temp" names.
 * One AggregateCache serves the whole query, a new patcher is built per slice, and the patcher's
 * HasPatches flag decides whether row filters stay on the server or move to the client.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using System;
using DevExpress.DataProcessing;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.DashboardCommon.Native;
using DevExpress.DashboardCommon.DataProcessing.QueryModel;
using DevExpress.PivotGrid.CriteriaVisitors;
using DevExpress.PivotGrid.CustomFunctions;
using DevExpress.PivotGrid.ServerMode.Queryable;

namespace DevExpress.DashboardCommon.DataProcessing.QueryModel {
    public static class SliceQuerySplitter {
        /// <summary>
        /// Slices are handled in order, so the i-th entry of result.ClientSideMeasures belongs to
        /// the i-th slice of ServerSideQuery.DataSlices.
        /// </summary>
        public static SliceQuerySplitResult SplitQuery(SliceDataQuery query) {
            var result = new SliceQuerySplitResult();
            var serverQuery = new SliceDataQuery();
            serverQuery.Axis1 = query.Axis1;
            serverQuery.Axis2 = query.Axis2;
            // Created once per query and handed to every slice's patcher, so whatever state it
            // keeps carries from one slice to the next.
            var aggregateCache = new AggregateCache();
            foreach (var slice in query.DataSlices) {
                var clientMeasures = new List<MeasureModel>();
                var serverMeasures = new List<MeasureModel>();
                var dimensionSortModels = new List<DimensionSortModel>();
                var summaryAggregations = new List<SummaryAggregationModel>();
                // The constructor already runs each Default-mode slice measure through the
                // aggregate cache, and HasPatches only accumulates across all later Patch and
                // SplitMeasure calls for this slice.
                var patcher = new WindowFunctionSplitPatcher(slice.Dimensions, slice.Measures, aggregateCache);
                var serverSlice = new SliceModel();
                serverQuery.DataSlices.Add(serverSlice);
                serverSlice.Dimensions = slice.Dimensions;
                // Every sort produces one client sort model, but the server slice only receives
                // the sorts whose dimension appears in DimensionsTopN.
                for (int sortIndex = 0; sortIndex < slice.DimensionsSort.Count; sortIndex++) {
                    var sort = slice.DimensionsSort[sortIndex];
                    MeasureModel sortByMeasure = null;
                    if (sort.SortByMeasure != null) {
                        // When the sort measure uses exactly the slice's dimensions in the same
                        // order, it can be split as is; otherwise it is first re-expressed at the
                        // sort's own dimension level.
                        if (slice.Dimensions.SequenceEqual(sort.SortByMeasure.Dimensions)) {
                            sortByMeasure = SplitMeasure(slice, serverMeasures, patcher, sort.SortByMeasure.Measure);
                        } else {
                            CriteriaOperator sortMeasureCriteria;
                            if (sort.SortByMeasure.Measure.Criteria == null || sort.SortByMeasure.Measure.ExpressionMode == ExpressionMode.Default) {
                                sortMeasureCriteria = DataBindingHelper.GetMeasureCriteria(sort.SortByMeasure.Measure);
                            } else {
                                sortMeasureCriteria = sort.SortByMeasure.Measure.Criteria;
                            }
                            // Wraps the criteria as Min(aggrcontextual(criteria, sortDim1, ...)),
                            // e.g. sorting by Sales over [Year] gives
                            // Min(aggrcontextual(SalesCriteria, [Year])); Union also drops any
                            // operand that repeats.
                            sortMeasureCriteria = new AggregateOperand((OperandProperty)null,
                                new FunctionOperator("aggrcontextual", new CriteriaOperator[] { sortMeasureCriteria }.Union(sort.SortByMeasure.Dimensions.Select(d => new OperandProperty(d.Name)))), Aggregate.Min, null);
                            sortByMeasure = GetByCriteria(sort.SortByMeasure.Measure, sortMeasureCriteria);
                            sortByMeasure = SplitMeasure(slice, serverMeasures, patcher, sortByMeasure);
                        }
                    }
                    var clientSortModel = CreateCloneWithMeasure(sort, sortByMeasure, true, sortIndex);
                    dimensionSortModels.Add(clientSortModel);
                    if (slice.DimensionsTopN.Any(d => d.DimensionModel == sort.SortedDimension)) {
                        // The server copy keeps the original dimension names and the unsplit sort
                        // measure, whereas the client copy gets "_temp" dimensions and the split
                        // measure.
                        serverSlice.DimensionsSort.Add(CreateCloneWithMeasure(sort, sort.SortByMeasure != null ? sort.SortByMeasure.Measure : null, false, sortIndex));
                    }
                }
                foreach (var aggregation in slice.SummaryAggregations) {
                    if (aggregation.Measure != null) {
                        var splitMeasure = SplitMeasure(slice, serverMeasures, patcher, aggregation.Measure);
                        summaryAggregations.Add(new SummaryAggregationModel(aggregation.Name, splitMeasure,
                            aggregation.SummaryType, aggregation.Argument, aggregation.IncludeInGrandTotal));
                    } else {
                        // Dimension-based aggregations point at the dimension's "_temp" client
                        // column, the same naming that CreateClientDimension uses.
                        var serverDimension = new DimensionModel(aggregation.Dimension.Name, aggregation.Dimension.Name + "_temp");
                        summaryAggregations.Add(new SummaryAggregationModel(aggregation.Name, serverDimension,
                            aggregation.SummaryType, aggregation.Argument, aggregation.IncludeInGrandTotal));
                    }
                }
                serverSlice.DimensionsTopN = slice.DimensionsTopN;
                serverSlice.Filters = slice.Filters;
                // This runs before slice.Measures are split, so the constant-1 fakeMeasure is
                // added whenever sorts and summary aggregations contributed no server measure,
                // even if the loop below adds some.
                if (serverMeasures.Count == 0) {
                    serverMeasures.Add(new MeasureModel(new OperandValue(1), ExpressionMode.ExpandedNonAggregative, "fakeMeasure"));
                }
                // The loop below keeps adding to serverMeasures through SplitMeasure after this
                // assignment.
                serverSlice.Measures = serverMeasures;
                foreach (var measure in slice.Measures) {
                    var m = SplitMeasure(slice, serverMeasures, patcher, measure);
                    clientMeasures.Add(m);
                }
                // Once any criteria contained w_leg, the server gets no row filters; they are
                // instead rebuilt below for the client.
                serverSlice.RowFilters = patcher.HasPatches ? null : slice.RowFilters;
                RowFiltersModel<DimensionModel>[] clientRowFilters = null;
                if (patcher.HasPatches && slice.RowFilters != null) {
                    // Each client row filter keeps its FilterType and Values but refers to the
                    // "_temp" form of its dimensions.
                    clientRowFilters = slice.RowFilters.Select(rf => new RowFiltersModel<DimensionModel>() {
                        Dimensions = rf.Dimensions.Select(d => CreateClientDimension(d)).ToList(),
                        FilterType = rf.FilterType,
                        Values = rf.Values
                    }).ToArray();
                }
                result.ClientSideMeasures.Add(new ClientSideSliceMeasures() {
                    SliceDimensions = slice.Dimensions,
                    Measures = clientMeasures,
                    DimensionSortModels = dimensionSortModels,
                    ContainsPatches = patcher.HasPatches,
                    SummaryAggregations = summaryAggregations,
                    RowFilters = clientRowFilters
                });
            }
            result.ServerSideQuery = serverQuery;
            return result;
        }
        /// <summary>
        /// E.g. dimension "Region" becomes DimensionModel("Region", "Region_temp").
        /// </summary>
        static DimensionModel CreateClientDimension(DimensionModel serverDimension) {
            return new DimensionModel(serverDimension.Name, serverDimension.Name + "_temp");
        }
        /// <summary>
        /// With patch true the clone is for the client and its dimensions are renamed to "_temp";
        /// with patch false it keeps the server dimension objects.
        /// </summary>
        static DimensionSortModel CreateCloneWithMeasure(DimensionSortModel source, MeasureModel measure, bool patch, int sortModelIndex) {
            Func<DimensionModel, DimensionModel> convert = d => d;
            convert = patch ? CreateClientDimension : convert;
            DimensionSortModel clone = new DimensionSortModel(convert(source.SortedDimension));
            clone.SortMode = source.SortMode;
            clone.SortOrder = source.SortOrder;
            if (measure != null) {
                // The sort index keeps names distinct when several sorts use one measure: measure
                // "Sales" at sortIndex 1 becomes "Sales_forSort1".
                MeasureModel measureForSort = new MeasureModel(measure.Criteria, ExpressionMode.ExpandedNonAggregative, measure.Name + "_forSort" + sortModelIndex);
                measureForSort.CalculatedFieldUnderlyingDataName = measure.CalculatedFieldUnderlyingDataName;
                clone.SortByMeasure = new DimensionSortByMeasureModel(measureForSort, source.SortByMeasure.Dimensions.Select(d =>convert(d)));
            }
            return clone;
        }

        /// <summary>
        /// True sends the measure itself to the server and splits off its aggregate; false rewrites
        /// its criteria with the patcher instead.
        /// </summary>
        static bool CheckIsNeedServerPatch(MeasureModel m, SliceModel slice) {
            if(m.ExpressionMode == ExpressionMode.Default) return true;
            var measureCriteria = m.Criteria;
            if(measureCriteria == null)
                return true;
            // A measure whose criteria are reported to contain w_leg is rewritten rather than
            // split.
            if(BaseCriteriaChecker.Check(measureCriteria, "w_leg")) {
                return false;
            }
            // Any referenced name that matches another slice measure which itself would be
            // rewritten forces rewriting here too; column names that are not slice measures are
            // ignored.
            foreach(var name in ColumnNamesCriteriaVisitor.GetColumnNames(measureCriteria)) {
                var measure = slice.Measures.FirstOrDefault(mm => mm.Name == name);
                if(measure != null && !CheckIsNeedServerPatch(measure, slice))
                    return false;
            }
            return m.ExpressionMode != ExpressionMode.ExpandedAggregative;
        }
        static MeasureModel SplitMeasure(SliceModel slice, List<MeasureModel> serverMeasures, WindowFunctionSplitPatcher patcher, MeasureModel m) {
            if(CheckIsNeedServerPatch(m, slice)) {
                serverMeasures.Add(m);
                // Item1 is the property name the cache gives the aggregate, so the server computes
                // m both under its own name and under that name, and the client measure reads it
                // through Item2.
                var splitResult = patcher.SplitMeasure(m);
                var clone = m.CloneWithDifferentName(splitResult.Item1);
                serverMeasures.Add(clone);
                return GetByCriteria(m, splitResult.Item2);
            } else {
                // Patch clears and returns the patcher's single replacedAggregates dictionary, so
                // its entries must be consumed here before the next Patch call overwrites them.
                var patchedMeasure = patcher.Patch(m.Criteria);
                foreach(var addMsDef in patchedMeasure.Item2) {
                    // Each replaced subexpression becomes a server measure named by the cache key;
                    // the ToString/Parse round trip builds a new operator from its text.
                    serverMeasures.Add(new MeasureModel(CriteriaOperator.Parse(addMsDef.Value.ToString()), ExpressionMode.ExpandedNonAggregative, addMsDef.Key));
                }
                return GetByCriteria(m, patchedMeasure.Item1);
            }
        }

        /// <summary>
        /// Every client measure built here is ExpandedNonAggregative and keeps the source name and
        /// underlying data name.
        /// </summary>
        static MeasureModel GetByCriteria(MeasureModel source, CriteriaOperator criteria) {
            var measure = new MeasureModel(criteria, ExpressionMode.ExpandedNonAggregative, source.Name);
            measure.CalculatedFieldUnderlyingDataName = source.CalculatedFieldUnderlyingDataName;
            return measure;
        }
    }

    public class WindowFunctionSplitPatcher : WindowFunctionPatcherBase {
        public WindowFunctionSplitPatcher(IEnumerable<DimensionModel> dimensions, IEnumerable<MeasureModel> measures, AggregateCache aggregateCache)
        {
            // ToDictionary throws on duplicate keys, so two dimensions with equal window criteria,
            // or two measures with one name, make the constructor fail.
            dimensionCriterias = dimensions.ToDictionary(d => DimensionModel.GenerateWindowCriteria(d));
            // Must be set before the measures dictionary below, because SplitMeasure calls into
            // aggregateCache.
            this.aggregateCache = aggregateCache;
            // Lets criteria that mention another measure by name resolve to that measure's split
            // aggregate reference, or to its own name when it has no Default-mode criteria.
            this.measures = measures.ToDictionary(m => new OperandProperty(m.Name), m => (m.ExpressionMode != ExpressionMode.Default || m.Criteria == null) ? new OperandProperty(m.Name) : SplitMeasure(m).Item2);
        }
        bool hasPatches;
        public bool HasPatches { get { return hasPatches; } }
        /// <summary>
        /// Maps each cache-assigned name to the original subexpression it replaced; filled by
        /// GetAggregateReplacing.
        /// </summary>
        Dictionary<string, CriteriaOperator> replacedAggregates = new Dictionary<string, CriteriaOperator>();
        readonly AggregateCache aggregateCache;
        readonly Dictionary<CriteriaOperator, DimensionModel> dimensionCriterias;
        readonly Dictionary<OperandProperty, CriteriaOperator> measures;
        public Tuple<CriteriaOperator, Dictionary<string, CriteriaOperator>> Patch(CriteriaOperator criteria) {
            replacedAggregates.Clear();
            return new Tuple<CriteriaOperator, Dictionary<string, CriteriaOperator>>(criteria.Accept(this), replacedAggregates);
        }

        public override CriteriaOperator Visit(AggregateOperand theOperand) {
            return GetAggregateReplacing(theOperand);
        }
        CriteriaOperator GetAggregateReplacing(CriteriaOperator criteria) {
            var result = aggregateCache.GetAggregateReplacing(criteria);
            // A repeated name overwrites the earlier entry, so each name yields at most one server
            // measure per Patch call.
            replacedAggregates[result.Item2] = criteria;
            return result.Item1;
        }
        /// <summary>
        /// Expects the cache to return an AggregateOperand over an OperandProperty; any other shape
        /// fails the casts below.
        /// </summary>
        public Tuple<string, CriteriaOperator> SplitMeasure(MeasureModel m) {
            var criteria = DataBindingHelper.GetMeasureCriteria(m);
            var patched = GetAggregateReplacing(criteria);
            var aggregate = (AggregateOperand)patched;
            return new Tuple<string, CriteriaOperator>(((OperandProperty)aggregate.AggregatedExpression).PropertyName, patched);
        }

        /// <summary>
        /// Dimension window criteria become "_temp" properties, measure names become their mapped
        /// criteria, and any other property is replaced by null.
        /// </summary>
        public override CriteriaOperator Visit(OperandProperty theOperand) {
            DimensionModel dim;
            if (!dimensionCriterias.TryGetValue(theOperand, out dim)) {
                CriteriaOperator operand;
                if (this.measures.TryGetValue(theOperand, out operand)) {
                    return operand;
                }
                return null;
            }
            return new OperandProperty(dim.Name + "_temp");
        }

        public override CriteriaOperator Visit(FunctionOperator theOperator) {
            // The flag is set before any other handling, so a w_leg call counts even when a branch
            // below replaces it.
            if (theOperator.IsFunctionWithName("w_leg")) {
                hasPatches = true;
            }
            DimensionModel dim;
            if (dimensionCriterias.TryGetValue(theOperator, out dim)) {
                // A function matching a dimension's window criteria becomes the plain dimension
                // name, unlike the "_temp" name used for matching properties.
                return new OperandProperty(dim.Name);
            }
            string functionName = theOperator.ExtractFunctionName();
            if (functionName != null) {
                var function = CustomFunctionsController.AllFunctionsProvider.GetCustomFunction(functionName).ToICustomFunctionValidatable();
                // Global-level custom functions that are not subqueries are pulled out whole as
                // server-computed aggregates.
                if (function != null && function.ResultLevel == CriteriaCalculationLevel.Global && !function.IsSubquery()) {
                    return GetAggregateReplacing(theOperator);
                }
            }
            if (theOperator.IsFunctionWithName("Total")) {
                return GetAggregateReplacing(theOperator);
            } else if (theOperator.IsFunctionWithName("OrderBy")) {
                // The first operand is not processed; if nothing remains after expanding, the
                // OrderBy call is dropped by returning null.
                var args = ExpandableAgrsFunction.ExpandArgsList(theOperator.Operands.Skip(1).Select(p => Process(p))).ToList();
                if (args.Count > 0)
                    return new FunctionOperator("OrderBy", args);
                return null;
            } else if (theOperator.IsFunctionWithName(new[] { "aggrcontextual", AggrFunction.FunctionName, "aggrdatasource" })) {
                // The same leading operand is skipped, and the function is rebuilt under its
                // extracted name with the processed arguments.
                var args = ExpandableAgrsFunction.ExpandArgsList(theOperator.Operands.Skip(1).Select(s => Process(s)));
                return new FunctionOperator(theOperator.ExtractFunctionName(), args);
            } else if (theOperator.IsFunctionWithName("lastin")) {
                // lastin is resolved against the slice's dimension names first, then its result is
                // processed like any other criteria.
                return Process(DashboardWindowLastInFunction.ResolveLastInArguments(theOperator, dimensionCriterias.Values.Select(s => new OperandProperty(s.Name)).ToList()));
            }
            return base.Visit(theOperator);
        }
    }
}
