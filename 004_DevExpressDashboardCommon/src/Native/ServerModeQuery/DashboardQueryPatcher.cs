/*
 * Configures the generic query patcher for dashboards. It supplies the list of cycle patchers and
 * a macro patcher built from a grouping's criteria. A last pass removes filter-level nodes after
 * the base patching.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.PivotGrid.CriteriaVisitors;
using DevExpress.PivotGrid.ServerMode.OperationGraph;
using DevExpress.DashboardCommon.DataProcessing.QueryModel;

namespace DevExpress.DashboardCommon.Native.ServerModeQuery {
    public class DashboardQueryPatcher : QueryPatcher {
        public DashboardQueryPatcher(bool clientCriteria, PivotGrid.DataCalculation.ICustomFunctionsProvider provider) : base(clientCriteria, provider) {
        }
        /// <summary>
        /// FilterLevelPatcher comes first and FilterLevelExtractPatcher last, so the aggregate
        /// patchers run between them.
        /// </summary>
        protected override void GetCirclePatchers(List<FlagedTableOperationPatcherBase> patchers) {
            patchers.Add(new FilterLevelPatcher());
            patchers.Add(new AggrPatcher());
            patchers.Add(new AggrOneTablesJoinLinkOperationPatcher());
            patchers.Add(new AggrFilterPatcher());
            patchers.Add(new AggrcPatcher());
            patchers.Add(new FilterLevelExtractPatcher());
        }
        protected override CriteriaPatcherBase GetMacrosPatcher(MakeGroupingOperation group) {
            // The macro patcher receives the criteria of every grouping column of the given
            // grouping.
            return new FinalMacrosExpressionPatcher(group.Grouping.Select(g => g.Criteria).ToList(), true, ClientCriteria);
        }
        public override OperationBase Patch(OperationBase source, Dictionary<string, CriteriaOperator> aliases) {
            // RemoveFilterLevelPatcher runs only after the whole base patch, so every earlier pass
            // still sees the filter-level nodes.
            source = base.Patch(source, aliases);
            return source.Accept(new RemoveFilterLevelPatcher());
        }
    }
}
