/*
 * Patches criteria for evaluation in memory: expandable AggregateExFunction calls are replaced by
 * their expansions, and Count or Sum aggregates that carry a condition are rewritten without one.
 * The static factory builds a patcher and applies it through CreatePatchedQuery.
 */
using DevExpress.Data.Filtering;
using DevExpress.DataProcessing;
using DevExpress.PivotGrid.Criteria;
using DevExpress.PivotGrid.ServerMode.Queryable;

namespace DevExpress.DashboardCommon.Native
{
    class XpoInMomoryCustomFunctionsPatcher : CustomFunctionsPatcher
    {
        public static DevExpress.PivotGrid.ServerMode.ServerModeQueryCriteria CreateCustomFunctionsPatchedQuery(DevExpress.PivotGrid.ServerMode.ServerModeQueryCriteria query)
        {
            var patcher = new XpoInMomoryCustomFunctionsPatcher();
            return CreatePatchedQuery(query, patcher);
        }

        public override CriteriaOperator Visit(FunctionOperator theOperator)
        {
            AggregateExFunction aggregateExFunction = 
                CustomFunctionsController.ExpressionFunctionsProvider.GetCustomFunction(theOperator.ExtractFunctionName()) as AggregateExFunction;
            if (aggregateExFunction != null)
            {
                ICustomFunctionExpandableToSimple expandable = aggregateExFunction;
                // The expansion is built with false as its second argument and processed again, so
                // functions nested inside it are patched as well; functions that cannot expand
                // fall through to the base visit.
                if (expandable.CanExpand)
                    return Process(expandable.Expand(theOperator.Operands, false));
            }

            return base.Visit(theOperator);
        }

        /// <summary>
        /// In the rewrite, rows that fail the condition contribute null through Iif; the new
        /// operand has no collection property and no condition. Other aggregate types, and
        /// conditionless ones, go to the base visit.
        /// </summary>
        public override CriteriaOperator Visit(AggregateOperand theOperand)
        {
            // move the aggregation condition of Count and Sum into the aggregated expression
            if (theOperand.Condition != null && (theOperand.AggregateType == DevExpress.Data.Filtering.Aggregate.Count || theOperand.AggregateType == DevExpress.Data.Filtering.Aggregate.Sum))
                return new AggregateOperand((OperandProperty)null, CriteriaUtils.Iif(theOperand.Condition, theOperand.AggregatedExpression, new OperandValue(null)), theOperand.AggregateType, null);
            
            return base.Visit(theOperand);
        }
    }
}
