/*
 * Rewrites a filter expression by renaming property references through a name map; unmapped names
 * pass through unchanged. A filter-context marker function is unwrapped, so only its second
 * operand is processed further.
 */
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using DevExpress.DataProcessing;
using DevExpress.PivotGrid.CriteriaVisitors;

namespace DevExpress.DashboardCommon.DataProcessing {
    public class OLAPCriteriaOperatorVisitor : CriteriaPatcherBase {
        Dictionary<string, string> columns;
        public OLAPCriteriaOperatorVisitor(Dictionary<string, string> columns) {
            this.columns = columns;
        }
        public override CriteriaOperator Visit(OperandProperty theOperand) {
            string renamedDim;
            // The null check comes first because a dictionary lookup with a null key throws. An
            // unmapped property is returned as the same instance, not as a copy.
            if(theOperand.PropertyName != null && columns.TryGetValue(theOperand.PropertyName, out renamedDim))
                return new OperandProperty(renamedDim);
            return theOperand;
        }
        public override CriteriaOperator Visit(FunctionOperator theOperator) {
            if (theOperator.IsFunctionWithName("pivotqueryexecutorfiltercontexttypemark"))
                return Process(theOperator.Operands[1]);
            return base.Visit(theOperator);
        }
    }
}
