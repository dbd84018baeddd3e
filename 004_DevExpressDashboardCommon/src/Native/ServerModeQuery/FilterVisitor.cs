/*
 * Strips filter-context marker functions out of select criteria. Each marker's second operand is
 * collected as a logical filter, with the context type parsed from its third operand.
 */
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using DevExpress.PivotGrid.ServerMode.OperationGraph;
using DevExpress.DataProcessing;

namespace DevExpress.DashboardCommon.Native.ServerModeQuery {
    class FilterVisitor : SelectCriteriaPatcherBase {
        List<FilterOperationFilter> filters = new List<FilterOperationFilter>();
        public List<FilterOperationFilter> Filters { get { return filters; } }
        public override CriteriaOperator Visit(FunctionOperator theOperator) {
            // The marker becomes null in the rewritten criteria. The indexing needs at least three
            // operands, and operand 2 must be a string naming a FilterContextType, matched
            // case-insensitively, or Enum.Parse throws.
            if (theOperator.IsFunctionWithName("pivotqueryexecutorfiltercontexttypemark")) {
                CriteriaOperator criteria = ((List<CriteriaOperator>)theOperator.Operands)[1].ToLogical();
                filters.Add(new FilterOperationFilter(criteria, (FilterContextType)System.Enum.Parse(typeof(FilterContextType), (string)((OperandValue)((List<CriteriaOperator>)theOperator.Operands)[2]).Value, true)));
                return null;
            }
            return base.Visit(theOperator);
        }
    }
}
