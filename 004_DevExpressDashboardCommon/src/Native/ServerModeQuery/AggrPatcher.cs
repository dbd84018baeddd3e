/*
 * Rewrites grouping operations whose operand or grouping criteria contain aggregates that
 * AggrOuterCriteriaPatcher extracts as separate aggregate queries. Such a grouping becomes a join
 * of its inner operation with those queries. The join's operands and grouping are the patched
 * criteria, with table references replaced by TablesReplacer. Existing one-table joins get their
 * criteria patched the same way.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.PivotGrid.ServerMode.OperationGraph;

namespace DevExpress.DashboardCommon.Native.ServerModeQuery {
    class AggrPatcher : AggrPatcherBase {
        public override OperationBase Visit(MakeGroupingOperation sourceTable) {
            AggrOuterCriteriaPatcher patcher = new AggrOuterCriteriaPatcher();
            List<CriteriaOperator> operands = ((TableOperation)sourceTable).Operands.Select(s => patcher.Make(s.Criteria)).ToList();
            List<CriteriaOperator> grouping = ((TableOperation)sourceTable).Grouping.Select(s => patcher.Make(s.Criteria)).ToList();
            // If no criterion yielded an aggregate query, the node goes to the base visitor and
            // the patched criteria lists are dropped.
            if (patcher.AggregateQueries.Count == 0) {
                return base.Visit(sourceTable);                
            }
            SetHasPatches();
            // The inner operation is visited first, so nested patches are already in the new
            // join's source before the aggregate joins are added.
            ToOneTableTablesJoinOperation result = new ToOneTableTablesJoinOperation(sourceTable.Operation.Accept(this));
            MakeAggregateJoins(sourceTable, patcher, result);
            result.AddOperands(operands.Select(s => new TableSourceColumn(TablesReplacer.Process(s))));
            result.AddGrouping(grouping.Select(s => new TableSourceColumn(TablesReplacer.Process(s))));
            // Records that result replaces sourceTable in the graph.
            AddTableReplacement(sourceTable, result);
            return result;
        }
        public override OperationBase Visit(ToOneTableTablesJoinOperation sourceJoin) {
            // The base visit runs first, so the criteria patched here belong to the already
            // rewritten join. One patcher collects the aggregate queries of all operands and
            // groupings, and PatchOneTableOperation then applies them.
            ToOneTableTablesJoinOperation result = (ToOneTableTablesJoinOperation)base.Visit(sourceJoin);
            AggrOuterCriteriaPatcher patcher = new AggrOuterCriteriaPatcher();
            for (int i = 0; i < result.Operands.Count; i++) {
                result.Operands[i].Criteria = patcher.Make(result.Operands[i].Criteria);
            }
            for (int i = 0; i < result.Grouping.Count; i++) {
                result.Grouping[i].Criteria = patcher.Make(result.Grouping[i].Criteria);
            }
            return PatchOneTableOperation(result, patcher);
        }

    }
}
