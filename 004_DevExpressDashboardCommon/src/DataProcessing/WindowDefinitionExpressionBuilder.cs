/*
 * Builds the window-definition criteria that the in-memory data processor uses from a window
 * criteria and the dimensions on two axes. The window definition chooses the dimensions: either a
 * specific list resolved through resolveDimension, or one of the axis modes. From them come
 * partition (group) criteria and sort lists, which GetOrderByExpression derives from each
 * dimension's sort model, including sorting by a measure aggregated up to that dimension's level.
 * The first and second sort lists are joined and passed with the group criteria to
 * WindowDefinitionLegacyOperator.New. Each tuple holds a dimension, its sort model and its TopN
 * model; only the first two are read here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.DashboardCommon.Native;
using DevExpress.DataProcessing;
using DevExpress.PivotGrid.Criteria;
using DevExpress.XtraPivotGrid;
using InMemoryDataProcessor = DevExpress.DataProcessing.InMemoryDataProcessor;

namespace DevExpress.DashboardCommon.DataProcessing {
    public static class WindowDefinitionExpressionBuilder {
        public static CriteriaOperator Build(
            CriteriaOperator wCriteria,
            IWindowDefinition wDef,
            IEnumerable<Tuple<DimensionModel, DimensionSortModel, DimensionTopNModel>> axis1,
            IEnumerable<Tuple<DimensionModel, DimensionSortModel, DimensionTopNModel>> axis2,
            Func<Dimension, Tuple<DimensionModel, DimensionSortModel, DimensionTopNModel>> resolveDimension) {
            var groupCriterias = new List<CriteriaOperator>();
            List<Tuple<CriteriaOperator, CriteriaOperator, InMemoryDataProcessor.SortOrder>> firstSort = null;
            List<Tuple<CriteriaOperator, CriteriaOperator, InMemoryDataProcessor.SortOrder>> secondSort = null;
            var specDef = wDef.SpecificDefinition;
            if(specDef != null) {
                try {
                    // Select is lazy, and s is enumerated twice (for the group criteria and for
                    // ToArray), so resolveDimension runs twice per dimension.
                    var s = specDef.Dimensions.Select((d) => resolveDimension(d));
                    groupCriterias.AddRange(s.Select(d => DimensionModel.GenerateWindowCriteria(d.Item1)));
                    firstSort = GetOrderByExpression(s.ToArray());
                }
                catch {
                    throw;
                }
            } else {
                // Without a specific definition, the mode decides which axes partition the window
                // and in which order they sort it.
                switch(wDef.DefinitionMode) {
                    case WindowDefinitionMode.Axis1:
                        groupCriterias.AddRange(axis1.Select(d => DimensionModel.GenerateWindowCriteria(d.Item1)));
                        firstSort = GetOrderByExpression(axis1.ToArray());
                        break;
                    case WindowDefinitionMode.Axis2:
                        groupCriterias.AddRange(axis2.Select(d => DimensionModel.GenerateWindowCriteria(d.Item1)));
                        firstSort = GetOrderByExpression(axis2.ToArray());
                        break;
                    case WindowDefinitionMode.Axis1AndAxis2:
                        // Group criteria list the axis2 dimensions before the axis1 ones, and
                        // sorting is by axis2 first, then axis1; Axis2AndAxis1 below swaps both
                        // orders.
                        groupCriterias.AddRange(axis2.Concat(axis1).Select(d => DimensionModel.GenerateWindowCriteria(d.Item1)));
                        firstSort = GetOrderByExpression(axis2.ToArray());
                        secondSort = GetOrderByExpression(axis1.ToArray());
                        break;
                    case WindowDefinitionMode.Axis2AndAxis1:
                        groupCriterias.AddRange(axis1.Concat(axis2).Select(d => DimensionModel.GenerateWindowCriteria(d.Item1)));
                        firstSort = GetOrderByExpression(axis1.ToArray());
                        secondSort = GetOrderByExpression(axis2.ToArray());
                        break;
                    case WindowDefinitionMode.GroupsInAxis1:
                        // The Groups modes pass the dimension criteria of an axis to LastIn and
                        // add its single result, instead of one group criteria per dimension.
                        groupCriterias.Add(axis1.Select(d => DimensionModel.GenerateWindowCriteria(d.Item1)).LastIn());
                        firstSort = GetOrderByExpression(axis1.ToArray());
                        break;
                    case WindowDefinitionMode.GroupsInAxis2:
                        groupCriterias.Add(axis2.Select(d => DimensionModel.GenerateWindowCriteria(d.Item1)).LastIn());
                        firstSort = GetOrderByExpression(axis2.ToArray());
                        break;
                    case WindowDefinitionMode.GroupsInAxis1AndAxis2:
                        // Group criteria come from axis1 then axis2, while sorting is by axis2
                        // first, then axis1.
                        groupCriterias.Add(axis1.Select(d => DimensionModel.GenerateWindowCriteria(d.Item1)).LastIn());
                        groupCriterias.Add(axis2.Select(d => DimensionModel.GenerateWindowCriteria(d.Item1)).LastIn());
                        firstSort = GetOrderByExpression(axis2.ToArray());
                        secondSort = GetOrderByExpression(axis1.ToArray());
                        break;
                    case WindowDefinitionMode.GroupsInAxis2AndAxis1:
                        groupCriterias.Add(axis2.Select(d => DimensionModel.GenerateWindowCriteria(d.Item1)).LastIn());
                        groupCriterias.Add(axis1.Select(d => DimensionModel.GenerateWindowCriteria(d.Item1)).LastIn());
                        firstSort = GetOrderByExpression(axis1.ToArray());
                        secondSort = GetOrderByExpression(axis2.ToArray());
                        break;
                    default:
                        throw new NotSupportedException();
                }
            }
            // Every path that reaches this line has set firstSort, but secondSort is set only in
            // the two-axis modes and stays null otherwise.
            return InMemoryDataProcessor.WindowDefinitionLegacyOperator.New(wCriteria, groupCriterias, firstSort.SafeConcat(secondSort));
        }
        /// <summary>
        /// Returns one or two sort entries per dimension, in dimension order, each as a tuple of
        /// dimension criteria, measure criteria (or null) and sort order.
        /// </summary>
        static List<Tuple<CriteriaOperator, CriteriaOperator, InMemoryDataProcessor.SortOrder>> GetOrderByExpression(Tuple<DimensionModel, DimensionSortModel, DimensionTopNModel>[] dimensions) {
            var sortOrderNodes = new List<Tuple<CriteriaOperator, CriteriaOperator, InMemoryDataProcessor.SortOrder>>();
            for(int i = 0; i < dimensions.Length; i++) {
                CriteriaOperator measureCrit = null;
                CriteriaOperator dimensionCrit = null;
                // A dimension without a sort model sorts ascending by its own value.
                var sortOrder = PivotSortOrder.Ascending;
                var dimension = dimensions[i];
                var attCrit = DimensionModel.GenerateWindowCriteria(dimension.Item1);
                dimensionCrit = attCrit;
                if(dimension.Item2 != null) {
                    sortOrder = dimension.Item2.SortOrder;
                    if(dimension.Item2.SortByMeasure != null) {
                        var aggrCrit = DashboardCommon.Native.DataBindingHelper.GetMeasureCriteria(dimension.Item2.SortByMeasure.Measure);
                        // The measure is aggregated at Total level, grouped by this dimension and
                        // all dimensions before it; for the third dimension (i = 2), grCr holds
                        // the criteria of dimensions 0, 1 and 2.
                        var grCr = new CriteriaOperator[i + 1];
                        for(int j = 0; j <= i; j++)
                            grCr[j] = DimensionModel.GenerateWindowCriteria(dimensions[j].Item1);
                        measureCrit = CriteriaUtils.ToAttributeAggregate(InMemoryDataProcessor.AggrOperator.New(aggrCrit, InMemoryDataProcessor.AggrCalculateLevel.Total, grCr));
                    }
                }
                sortOrderNodes.Add(Tuple.Create<CriteriaOperator, CriteriaOperator, InMemoryDataProcessor.SortOrder>(dimensionCrit, measureCrit, sortOrder));
                // When a dimension sorts by a measure, a second entry for the same dimension with
                // no measure and the same direction follows, becoming the next sort key after the
                // measure.
                if(!Object.ReferenceEquals(measureCrit, null))
                    sortOrderNodes.Add(Tuple.Create<CriteriaOperator, CriteriaOperator, InMemoryDataProcessor.SortOrder>(dimensionCrit, (CriteriaOperator)null, sortOrder));
            }
            return sortOrderNodes;
        }
    }
}
