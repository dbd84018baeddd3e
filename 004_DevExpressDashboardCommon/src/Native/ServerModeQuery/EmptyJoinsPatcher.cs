/*
 * Gives joins that have no join condition a condition on a constant column holding the value 1,
 * wrapped in ToInt for Firebird. For to-one-table joins it also turns each one-table side that is
 * an expression into a plain column link of the from-table. When the from-table's source is not a
 * table operation, it first wraps that source in an extra grouping. The isVista flag limits
 * constant joins to inner tables that group or aggregate.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.PivotGrid.ServerMode.OperationGraph;
using DevExpress.Xpo.DB;

namespace DevExpress.DashboardCommon.Native.ServerModeQuery {
    class EmptyJoinsPatcher : OperationPatcherBase {
        readonly bool isFirebird;
        readonly bool isVista;
        public EmptyJoinsPatcher(bool isFirebird, bool isVista) {
            this.isFirebird = isFirebird;
            this.isVista = isVista;
        }
        public override OperationBase Visit(ConstantFieldsTablesJoinOperation join) {
            ConstantFieldsTablesJoinOperation result = (ConstantFieldsTablesJoinOperation)base.Visit(join);
            // A single table needs no join condition, so only multi-table constant-field joins are
            // patched, and with isVista set nothing is added here.
            if (result.Tables.Count > 1) {
                foreach (ConstantFieldsTableJoin innerJoin in result.Tables) {
                    if (innerJoin.Joins.Count == 0) {
                        if (!isVista) {
                            TableSourceColumn constantColumn = GetConstantColumn(innerJoin.Table.InnerTableOperation.Operands, GetConstant());
                            innerJoin.Joins.Add(new TableColumnLink(innerJoin.Table, constantColumn));
                        }
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Each call builds a new operator, so the join pair and the column at the ToOneTable join
        /// get separate instances.
        /// </summary>
        CriteriaOperator GetConstant() {
            if(!isFirebird)
                return new OperandValue(1);
            return new FunctionOperator(FunctionOperatorType.ToInt, new OperandValue(1));
        }
        public override OperationBase Visit(ToOneTableTablesJoinOperation join) {
            ToOneTableTablesJoinOperation result = (ToOneTableTablesJoinOperation)base.Visit(join);
            foreach (ToOneTableJoin joinedItem in result.Tables) {
                if (joinedItem.Joins.Count == 0) {
                    // With isVista, an empty join is patched only when the inner table groups or
                    // has an aggregate operand. The constant is then also added to that table's
                    // grouping.
                    bool emptyJoinWithGrouping = isVista && (joinedItem.Table.InnerTableOperation.Grouping.Count > 0 || joinedItem.Table.InnerTableOperation.Operands.Any(s => HasAggregateCriteriaChecker2.Check2(s.Criteria)));
                    if (!isVista || emptyJoinWithGrouping) {
                        TableSourceColumn constantColumn = GetConstantColumn(joinedItem.Table.InnerTableOperation.Operands, GetConstant());
                        if(emptyJoinWithGrouping)
                            joinedItem.Table.InnerTableOperation.Grouping.Add(constantColumn);
                        joinedItem.Joins.Add(new TableJoinPair(GetConstant(), new TableColumnLink(joinedItem.Table.InnerTableOperation, constantColumn)));
                    }
                }
                // Skips the rest when every one-table column is already a property, query operand
                // or column link. An item with no joins also skips.
                if (!joinedItem.Joins.Select(j => j.OneTableColumn).Any(c => !(c is OperandProperty) && !(c is QueryOperand) && !(c is TableColumnLink)))
                    continue;
                TableOperation foundedTable = result.FromTable.InnerColumnsSource as TableOperation;
                // When the from-table's source is not a table operation, a new grouping over it is
                // built. Its operands are the from-table columns referenced by the join's operands
                // and grouping, and each link is redirected to the matching new column.
                if (foundedTable == null) {
                    foreach (TableJoinPair pair in joinedItem.Joins)
                        pair.OneTableColumn =
                            pair.OneTableColumn.Accept(new SelectCriteriaPatcher());
                    MakeGroupingOperation additionalGrouping = new MakeGroupingOperation(result.FromTable);
                    Dictionary<CriteriaOperator, TableSourceColumn> added = new Dictionary<CriteriaOperator, TableSourceColumn>();
                    foreach (TableColumnLink link in TableOperation.CollectLinks(result.Operands.Concat(result.Grouping).Select(s => s.Criteria)).Where(l => l.Table == result.FromTable.InnerColumnsSource).Distinct()) {
                        TableSourceColumn column;
                        // Distinct drops repeated link objects, and separate links with equal
                        // column criteria share one grouping column through the added dictionary.
                        if (!added.TryGetValue(link.Column.Criteria, out column)) {
                            TableColumnLink linkCopy = link.Clone();
                            column = new TableSourceColumn(linkCopy);
                            additionalGrouping.Operands.Add(column);
                            added[link.Column.Criteria] = column;
                        }
                        link.Change(additionalGrouping, column);
                    }
                    foundedTable = additionalGrouping;
                    result.FromTable = additionalGrouping;
                    // Other tables' join expressions pointed at the old from-table, so they are
                    // also moved into columns of the new grouping.
                    foreach (TableJoinPair join2 in result.Tables.Where(t => t != joinedItem).SelectMany(s => s.Joins))
                        join2.OneTableColumn = new TableColumnLink(foundedTable, GetConstantColumn(foundedTable.Operands, join2.OneTableColumn));
                }
                // Each one-table expression becomes a column of the found table, reusing an equal
                // operand when one exists, and the pair now links to that column.
                foreach (TableJoinPair joinPair in joinedItem.Joins)
                    joinPair.OneTableColumn = new TableColumnLink(foundedTable,
                        GetConstantColumn(foundedTable.Operands, joinPair.OneTableColumn));
            }
            return result;
        }
        /// <summary>
        /// Returns the first operand whose criteria match val by CriterionEquals, or else appends a
        /// new column. Repeated calls with an equal value share one column; for example, the
        /// constant 1 added for two joins to the same inner table is one operand.
        /// </summary>
        TableSourceColumn GetConstantColumn(List<TableSourceColumn> operands, CriteriaOperator val) {
            TableSourceColumn result = operands.FirstOrDefault(it => CriteriaOperator.CriterionEquals(it.Criteria, val));
            if (result != null)
                return result;
            result = new TableSourceColumn(val);
            operands.Add(result);
            return result;
        }
    }
}
