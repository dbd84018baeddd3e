/*
 * Throws a localized NotSupportedException when a function operator names a Median custom
 * aggregate; every other function operator is handed to the base patcher's visit.
 */
using System;
using System.Text;
using DevExpress.Data.Filtering;
using DevExpress.DataProcessing;
using DevExpress.PivotGrid.Criteria;
using DevExpress.PivotGrid.ServerMode.Queryable;

namespace DevExpress.DashboardCommon.Native
{
    class EFCustomFunctionsPatcher : CustomFunctionsPatcher
    {
        public override CriteriaOperator Visit(FunctionOperator theOperator)
        {
            // The lookup uses the operator's extracted function name, and any result that is not
            // an AggregateExFunction becomes null, so it skips the Median check.
            var aggregateExFunction = CustomFunctionsController.ExpressionFunctionsProvider.GetCustomFunction(theOperator.ExtractFunctionName()) as AggregateExFunction;

            if (aggregateExFunction != null && aggregateExFunction.AggregateTypeEx == AggregateEx.Median)
                throw new NotSupportedException(Localization.DashboardLocalizer.GetString(Localization.DashboardStringId.MessageEFNotSupportedMedian));

            return base.Visit(theOperator);
        }
    }
}
