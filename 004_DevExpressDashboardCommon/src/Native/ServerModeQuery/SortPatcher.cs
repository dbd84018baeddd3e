/*
 * Adapts a sort operation for data stores that cannot order by aggregates or by expressions. Each
 * such sort key moves into the inner table's operands under a generated alias, and the sort then
 * refers to that alias. The store's capabilities are read once in the constructor, and Patch does
 * nothing for other stores or for operations that are not sorts.
 */
using DevExpress.PivotGrid.ServerMode.OperationGraph;
using DevExpress.Xpo.DB;
using DevExpress.DataAccess.Native.Sql.ConnectionProviders;
using DevExpress.DataAccess.Native;
using DevExpress.Data.Filtering;

namespace DevExpress.DashboardCommon.Native.ServerModeQuery {
    class SortPatcher {
        readonly bool notSupportOrderByAggregate;
        readonly bool notSupportOrderByExpression;
        readonly PrefixNameGenerator gen;
        public SortPatcher(IDataStore store, PrefixNameGenerator gen) {
            notSupportOrderByAggregate = store is INotSupportOrderByAggregate;
            notSupportOrderByExpression = store is INotSupportOrderByExpression;
            this.gen = gen;
        }
        public void Patch(OperationBase source) {
            if (!notSupportOrderByAggregate && !notSupportOrderByExpression)
                return;
            SortOperation sort = source as SortOperation;
            if(sort == null)
                return;
            PatchCore(sort);
        }
        void PatchCore(SortOperation sort) {
            for (int i = 0; i < sort.Sorting.Count; i++) {
                SortOperationItem sortItem = sort.Sorting[i];
                // With notSupportOrderByExpression, any key but a plain query operand or constant
                // is moved. With only notSupportOrderByAggregate, just subquery containers are
                // moved.
                if ((notSupportOrderByAggregate && sortItem.Criteria is QuerySubQueryContainer) ||
                    (notSupportOrderByExpression && !(sortItem.Criteria is QueryOperand) && !(sortItem.Criteria is OperandValue))) {
                    // An operand with equal criteria is reused so the select list gets no
                    // duplicate. Otherwise the key is appended and index points at the new last
                    // position.
                    int index = sort.InnerTableOperation.Operands.FindIndex(s => Equals(s.Criteria, sortItem.Criteria));
                    if (index < 0) {
                        index = sort.InnerTableOperation.Operands.Count;
                        sort.InnerTableOperation.AddOperands(new TableSourceColumn(sortItem.Criteria));
                    }
                    // An operand that already has an alias keeps it; otherwise it is wrapped under
                    // a name from gen.
                    var alias = sort.InnerTableOperation.Operands[index].Criteria as AliasedCriteriaOperator;
                    if (alias == null) {
                        var name = gen.GenerateName();
                        alias = new AliasedCriteriaOperator(sort.InnerTableOperation.Operands[index].Criteria, name);
                        sort.InnerTableOperation.Operands[index].Criteria = alias;
                    }
                    // The sort key now names the select column by its alias instead of repeating
                    // the expression.
                    sortItem.Criteria = new QueryOperand(alias.Alias, null);
                }
            }
        }
    }
}
