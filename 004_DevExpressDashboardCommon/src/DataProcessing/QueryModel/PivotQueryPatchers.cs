/*
 * Two rewriters run over select criteria. The first resolves window and slice macros against a
 * list of slice dimensions. It turns exceptdimension into an expandable list of the remaining
 * dimensions. In server mode it turns Total into a Min aggregate wrapping the aggregation
 * function. The second rewriter trims the same family of functions to their first two operands,
 * which drops any named dimension arguments.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.DataProcessing;
using DevExpress.DashboardCommon.Native;
using DevExpress.PivotGrid.ServerMode.OperationGraph;
using DevExpress.Xpo.DB;
using DevExpress.PivotGrid.CustomFunctions;

namespace DevExpress.DashboardCommon.DataProcessing.QueryModel {
    class FinalMacrosExpressionPatcher : SelectCriteriaPatcherBase {
        private readonly List<CriteriaOperator> sliceDims;
        private readonly bool isServerMode;
        private readonly bool clientCriteria;
        public FinalMacrosExpressionPatcher(List<CriteriaOperator> sliceDims, bool isServerMode, bool clientCriteria) {
            this.sliceDims = sliceDims;
            this.isServerMode = isServerMode;
            this.clientCriteria = clientCriteria;
        }
        public override CriteriaOperator Visit(FunctionOperator theOperator) {
            if (theOperator.IsFunctionWithName("lastin")) {
                return DashboardWindowLastInFunction.ResolveLastInArguments(theOperator, this.sliceDims);
            }
            if (theOperator.IsFunctionWithName("exceptdimension"))
                return new FunctionOperator("expandableargs", sliceDims.Except(ExpandableAgrsFunction.ExpandArgsList(theOperator.Operands).Skip(1).Select(s => Process(s))));
            if (isServerMode && theOperator.IsFunctionWithName("Total")) {
                // Skip(2) drops the name and the measure expression. The remaining context
                // arguments are processed before expansion, so nested exceptdimension calls are
                // already flat lists.
                var contextOperands = ExpandableAgrsFunction.ExpandArgsList(theOperator.Operands.Skip(2).Select(s => Process(s))).ToArray();
                var aggregate = new FunctionOperator(AggrFunction.FunctionName, new CriteriaOperator[] { Process(theOperator.Operands[1]) }.Concat(contextOperands).ToArray());
                // Both branches wrap the same aggregate with Min. Client criteria get an aggregate
                // operand with no collection property, and other criteria get a sub-query
                // container.
                return clientCriteria ? new AggregateOperand((OperandProperty)null, aggregate, Aggregate.Min, null) : (CriteriaOperator)new QuerySubQueryContainer(null, aggregate, Aggregate.Min);
            }
            if(theOperator.IsFunctionWithName(AggrFunction.FunctionName, "aggrdatasource", "aggrcontextual", "w_leg")) {
                // The call is rebuilt under its own name, with the processed arguments flattened,
                // so nested expandable lists become plain arguments.
                return new FunctionOperator(theOperator.ExtractFunctionName(), ExpandableAgrsFunction.ExpandArgsList(theOperator.Operands.Skip(1).Select(s => Process(s))));
            }
            return base.Visit(theOperator);
        }
    }

    class RemoveNamedDimensionsPatcher : SelectCriteriaPatcherBase {
        public override CriteriaOperator Visit(FunctionOperator theOperator) {
            // Take(2) keeps the name operand and the first argument, so Total(x, A, B) becomes
            // Total(x).
            if(theOperator.IsFunctionWithName("Total", "w_leg", "aggrcontextual", AggrFunction.FunctionName, "aggrdatasource"))
                return new FunctionOperator(FunctionOperatorType.Custom, theOperator.Operands.Take(2));
            return base.Visit(theOperator);
        }
    }
}
