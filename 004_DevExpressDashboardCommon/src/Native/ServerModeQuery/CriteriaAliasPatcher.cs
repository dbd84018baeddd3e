/*
 * Rewrites table aliases inside criteria, using a map from old aliases to new ones. When a
 * subquery's condition changes, its SELECT statement is cloned under a freshly generated alias.
 * The clone's condition is then patched a second time with the cloner's own alias map, so both the
 * outer renames and the subquery's internal renames apply.
 */
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using DevExpress.PivotGrid.ServerMode.OperationGraph;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.DB.Helpers;
using DevExpress.DataAccess.Native;

namespace DevExpress.DashboardCommon.Native.ServerModeQuery {
	class CriteriaAliasPatcher : SelectCriteriaPatcherBase {
		readonly Dictionary<string, string> changes;
		readonly PrefixNameGenerator tableAliasGenerator;

		public CriteriaAliasPatcher(Dictionary<string, string> changes, PrefixNameGenerator tableAliasGenerator) {
			this.changes = changes;
			this.tableAliasGenerator = tableAliasGenerator;
		}
		public override CriteriaOperator Visit(QuerySubQueryContainer theOperand) {
			SelectStatement select = theOperand.Node as SelectStatement;
			if(select != null) {
				CriteriaOperator newCondition = Process(select.Condition);
				// A subquery is cloned only when its condition actually changed; otherwise the
				// original statement is reused as it is.
				if(!CriteriaOperator.CriterionEquals(newCondition, select.Condition)) {
					SelectStatementCloner cloner = new SelectStatementCloner(select, tableAliasGenerator);
					select = cloner.CreateSelect(tableAliasGenerator.GenerateName());
					// The condition has already been patched with the outer map. This pass then
					// maps the subquery's old inner aliases to the clone's new ones.
					select.Condition = new CriteriaAliasPatcher(cloner.AliasChanges, tableAliasGenerator).Process(newCondition);
				}
			}
			// The aggregate property is patched with this patcher's map, not the clone's.
			return new QuerySubQueryContainer(select, Process(theOperand.AggregateProperty), theOperand.AggregateType);
		}
		public override CriteriaOperator Visit(QueryOperand theOperand) {
			string aliasChange;
			// For example, with changes {"N0" → "N3"}, N0.Price becomes N3.Price. An operand with
			// no alias or an unmapped alias is returned as the same instance.
			if(theOperand.NodeAlias != null && changes.TryGetValue(theOperand.NodeAlias, out aliasChange))
				return new QueryOperand(theOperand.ColumnName, aliasChange, theOperand.ColumnType);
			return theOperand;
		}
	}
}
