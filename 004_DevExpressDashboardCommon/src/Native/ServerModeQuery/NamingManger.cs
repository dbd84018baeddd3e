/*
 * Assigns generated aliases to the tables and columns of a server-mode query operation graph and
 * turns column references into criteria operands. Tables and columns must be registered before
 * they are looked up. Each column alias is stored both in its table's map and in one map for all
 * tables. A column with no alias has its criteria rewritten by the CriteriaAliasPatcher registered
 * for its source table. SetNames copies a table's column aliases into a DBTable.
 */
using System;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using DevExpress.DataAccess.Native.Sql;
using DevExpress.PivotGrid.ServerMode.OperationGraph;
using DevExpress.Xpo.DB;
namespace DevExpress.DashboardCommon.Native.ServerModeQuery {
    internal class NamingManger {
        readonly DevExpress.DataAccess.Native.PrefixNameGenerator columnAliasGen;
        readonly DevExpress.DataAccess.Native.PrefixNameGenerator tableAliasGen;
        /// <summary>
        /// Per-table maps from column to alias, created on first request by GetColumnsList.
        /// </summary>
        readonly Dictionary<TableOperation, Dictionary<TableSourceColumn, string>> cache = new Dictionary<TableOperation, Dictionary<TableSourceColumn, string>>();
        /// <summary>
        /// Holds the most recent alias of each column across all tables, so a column registered
        /// under two tables keeps only the second alias here.
        /// </summary>
        readonly Dictionary<TableSourceColumn, string> allNames = new Dictionary<TableSourceColumn, string>();
        readonly Dictionary<TableOperation, string> tablesNames = new Dictionary<TableOperation, string>();
        readonly Dictionary<SourceTableOperation,CriteriaAliasPatcher> sourceAliasChanges=new Dictionary<SourceTableOperation, CriteriaAliasPatcher>();
        public NamingManger(DevExpress.DataAccess.Native.PrefixNameGenerator nameGen2, DevExpress.DataAccess.Native.PrefixNameGenerator columnAliasGen) {
            this.tableAliasGen = nameGen2;
            this.columnAliasGen = columnAliasGen;
        }
        /// <summary>
        /// Every call draws a fresh alias from columnAliasGen, even for a column already
        /// registered, and overwrites the earlier entry in both maps.
        /// </summary>
        public void  Register(TableOperation table, TableSourceColumn column){
           Dictionary<TableSourceColumn, string> columns= GetColumnsList(table);
           string colName = this.columnAliasGen.GenerateName();
           columns[column] = colName;
           this.allNames[column] = colName;
        }
        public CriteriaOperator GetQueryOperand(TableColumnLink column) {
            return this.GetQueryOperand(column.Table, column.Column);
        }
        /// <summary>
        /// A known column of a TableOperation yields a QueryOperand qualified by the table alias;
        /// GetName throws KeyNotFoundException if Register(table) was never called for that table.
        /// </summary>
        public CriteriaOperator GetQueryOperand(OperationBase operation, TableSourceColumn column){
            TableOperation table = operation as TableOperation;
            if (table != null){
                ToOneTableTablesJoinOperation jop=operation as ToOneTableTablesJoinOperation;
                string name;
                if(!allNames.TryGetValue(column,out name))
                {
                    // The patcher is looked up from the join's FromTable inner source, which is
                    // either a SourceTableOperation or a MakeGroupingOperation wrapping one.
                    CriteriaAliasPatcher pat=sourceAliasChanges[jop.FromTable.InnerColumnsSource as SourceTableOperation ?? (SourceTableOperation)((MakeGroupingOperation)jop.FromTable.InnerColumnsSource).Operation];
                    return pat.Process(column.Criteria);
                }
                return new QueryOperand(name, GetName(table));
            }
            // Any operation that is not a TableOperation must be a SourceTableOperation, or this
            // cast throws InvalidCastException.
            return GetQueryOperand(column, (SourceTableOperation)operation);
        }
        CriteriaOperator GetQueryOperand(TableSourceColumn column, SourceTableOperation sts){
            CriteriaAliasPatcher pat = sourceAliasChanges[sts];
            return pat.Process(column.Criteria);
        }
        /// <summary>
        /// Later calls return the same dictionary instance, so Register writes straight into the
        /// cached map.
        /// </summary>
        public Dictionary<TableSourceColumn, string> GetColumnsList(TableOperation table){
            Dictionary<TableSourceColumn, string> result;
            if (cache.TryGetValue(table, out result))
                return result;
            result = new Dictionary<TableSourceColumn, string>();
            cache[table] = result;
            return result;
        }
        public void Register(TableOperation sourceTable, IEnumerable<TableSourceColumn> list){
            foreach (TableSourceColumn item in list)
                Register(sourceTable, item);
        }
        /// <summary>
        /// Repeated calls do nothing, so a table keeps its first alias.
        /// </summary>
        public void  Register(TableOperation table){
            if (tablesNames.ContainsKey(table))
                return;
            this.tablesNames[table] = tableAliasGen.GenerateName();
        }
        public string GetName(TableOperation table) {
            return tablesNames[table];
        }
        /// <summary>
        /// Columns are added in the map's enumeration order, one DBColumn per registered alias.
        /// </summary>
        public void SetNames(DBTable dBTable, TableOperation tableSource) {
            foreach (var tableColumn in GetColumnsList(tableSource)) {
                dBTable.Columns.Add(new DBColumn() {Name = tableColumn.Value});
            }
        }
        /// <summary>
        /// Dictionary.Add throws ArgumentException if the same source table is registered twice.
        /// </summary>
        public void Register(SourceTableOperation sourceTable, Dictionary<string, String> changes){
            sourceAliasChanges.Add(sourceTable, new CriteriaAliasPatcher(changes, tableAliasGen));
        }
    }
}
