/*
 * Extends the pivot grid's non-constant check to select-graph criteria. A column link always
 * counts as not constant, and an aliased criterion is judged by the expression it wraps.
 */
using DevExpress.PivotGrid.CriteriaVisitors;
using DevExpress.PivotGrid.ServerMode.OperationGraph;

namespace DevExpress.DashboardCommon.Native.ServerModeQuery {
    class IsNotConstantChecker : DevExpress.PivotGrid.CriteriaVisitors.IsNotConstantChecker, ISelectCriteriaVisitor<bool> {
        public static bool Check(DevExpress.Data.Filtering.CriteriaOperator criteria) {
            return BaseCriteriaChecker.Check<IsNotConstantChecker>(criteria);
        }
        bool ISelectCriteriaVisitor<bool>.Visit(TableColumnLink link) {
            return true;
        }
        bool ISelectCriteriaVisitor<bool>.Visit(AliasedCriteriaOperator aliased) {
            return base.Process(aliased.Criteria);
        }
    }
}
