/*
 * Turns a server-mode operation graph of source tables, joins, groupings, sorts and filters into
 * one XPO SelectStatement by visiting each node and nesting inner results as DBProjection
 * subqueries. Patch first lets SortPatcher rewrite the graph, then dispatches to the matching
 * Visit method. Each visit builds a statement, appends the node's operands and grouping, and
 * PatchToOperands turns column links into query operands. The naming manager, both alias
 * generators and the isInDBProjection flag are shared by the whole recursion, so a table must be
 * registered before its columns are resolved. Source tables are clones of the supplied toSelect
 * under a fresh table alias.
 */
namespace DevExpress.DashboardCommon.Native.ServerModeQuery {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using DevExpress.Data;
    using DevExpress.Data.Filtering;
    using DevExpress.DataAccess.Native;
    using DevExpress.DataAccess.Native.Sql.ConnectionProviders;
    using DevExpress.DataProcessing;
    using DevExpress.PivotGrid;
    using DevExpress.PivotGrid.CriteriaVisitors;
    using DevExpress.PivotGrid.CustomFunctions;
    using DevExpress.PivotGrid.ServerMode.OperationGraph;
    using DevExpress.PivotGrid.ServerMode.OperationGraph.ResolverInternal;
    using DevExpress.Xpo.DB;
    using DevExpress.Data.Filtering.Exceptions;
    using System.Diagnostics.CodeAnalysis;
    class OperationToSelectStatementConverter : ITableOperationVisitor<SelectStatement> {
        const string columnPrefix = "PrPt";
        readonly NamingManger namingManager;
        readonly CriteriaPatcherBase columnLinkPatcher;
        readonly SelectStatement toSelect;
        readonly PrefixNameGenerator tablesAliasGenerator = new PrefixNameGenerator("TBL");
        /// <summary>
        /// Shared with the naming manager and SortPatcher, so every generated column alias in one
        /// conversion comes from the same sequence.
        /// </summary>
        PrefixNameGenerator columnAliasGen = new PrefixNameGenerator(columnPrefix);
        readonly Stack<string> dbProjectionStack = new Stack<string>();
        /// <summary>
        /// Set when the store implements ISupportGroupByExpressionAlias; when true, PatchToOperands
        /// replaces function and binary group expressions with references to aliased select
        /// columns.
        /// </summary>
        bool notSupportGroupByExpression;
        /// <summary>
        /// True while MakeStatementWithDBProjectionFrom is visiting an inner table; PatchToOperands
        /// then takes group aliases from the naming manager's column list instead of from the
        /// operand itself.
        /// </summary>
        bool isInDBProjection;
        public OperationToSelectStatementConverter(SelectStatement toSelect) {
            this.toSelect = toSelect;
            namingManager = new NamingManger(tablesAliasGenerator, columnAliasGen);
            // Replaces each TableColumnLink with the operand the naming manager assigned, and
            // throws InvalidOperationException if any function named aggrdatasource,
            // aggrcontextual or AggrFunction.FunctionName is still present in a criterion.
            columnLinkPatcher = new SelectCriteriaPatcherBase<TableColumnLink>(
                l => namingManager.GetQueryOperand(l),
                    f => {
                        if(f.IsFunctionWithName("aggrdatasource", "aggrcontextual", AggrFunction.FunctionName))
                            throw new InvalidOperationException();
                    });
        }
        public SelectStatement Patch(OperationBase source, IDataStore store) {
            notSupportGroupByExpression = store is ISupportGroupByExpressionAlias;
            // Sorting is patched on the graph before the visit, so the visitor sees the rewritten
            // sort nodes.
            SortPatcher sortPatcher = new SortPatcher(store, columnAliasGen);
            sortPatcher.Patch(source);
            return source.Accept(this);
        }
        SelectStatement ITableOperationVisitor<SelectStatement>.Visit(ConstantFieldsTablesJoinOperation join) {
            SelectStatement result = null;
            List<CriteriaOperator> toJoin = null;
            // The first table becomes the FROM source and keeps its join columns in toJoin; each
            // later table is joined by position, pairing its i-th join column with toJoin[i], so
            // no later table may have more join columns than the first.
            foreach(ConstantFieldsTableJoin item in join.Tables) {
                if(result == null) {
                    DBProjection projection = MakeStatementWithDBProjectionFrom(item.Table);
                    result = new SelectStatement(projection, namingManager.GetName(item.Table));
                    toJoin = item.Joins.Select(s => MakeQueryOperand(s)).ToList();
                    // Operands and grouping of the join are added once, right after the FROM
                    // source exists, so later join nodes can refer to registered names.
                    AddOperandsAndGrouping(join, result);
                } else {
                    DBProjection projection = MakeStatementWithDBProjectionFrom(item.Table);
                    JoinNode node = new JoinNode(projection, namingManager.GetName(item.Table), item.JoinType);
                    node.Condition = GetJoinCondition(item.Joins.Select((s, i) => new Tuple<CriteriaOperator, CriteriaOperator>(toJoin[i], MakeQueryOperand(s))).ToList());
                    result.SubNodes.Add(node);
                }
            }
            return PatchToOperands(result, join);
        }
        SelectStatement PatchToOperands(SelectStatement result, TableOperation table) {
            // Example: with group Year([Date]) and operands [A, B], no operand matches, so the
            // expression is appended at index 2, wrapped with an alias and the group becomes a
            // QueryOperand naming that alias.
            if(notSupportGroupByExpression) {
                for(int i = 0; i < result.GroupProperties.Count; i++) {
                    CriteriaOperator group = result.GroupProperties[i];
                    if(group is FunctionOperator || group is BinaryOperator) {
                        // Operands are compared after unwrapping any alias, so an already aliased
                        // copy of the group expression is reused rather than duplicated.
                        int index = result.Operands.FindIndex(s => {
                            CriteriaOperator sop = s;
                            AliasedCriteriaOperator op = sop as AliasedCriteriaOperator;
                            if(op != null)
                                sop = op.Criteria;
                            return CriteriaOperator.CriterionEquals(sop, group);
                        });
                        if(index < 0) {
                            index = result.Operands.Count;
                            result.Operands.Add(group);
                        }
                        string columnAlias = null;
                        if(isInDBProjection) {
                            // Inside a projection the alias is looked up for the table's operand
                            // at the same index; an index past the table's operands or a missing
                            // entry leaves it null.
                            if(index < table.Operands.Count) {
                                Dictionary<TableSourceColumn, string> d = namingManager.GetColumnsList(table);
                                if(!d.TryGetValue(table.Operands[index], out columnAlias))
                                    columnAlias = null;
                            }
                        } else {
                            if(result.Operands[index] is AliasedCriteriaOperator op)
                                columnAlias = op.Alias;
                        }
                        // Without a known alias a fresh one is generated and the operand is
                        // rewritten as aliased, so the group reference and the select column share
                        // the name.
                        if(columnAlias == null) {
                            columnAlias = columnAliasGen.GenerateName();
                            result.Operands[index] = new AliasedCriteriaOperator(group, columnAlias);
                        }
                        result.GroupProperties[i] = new QueryOperand(columnAlias, null);
                    }
                }
            }
            // Column links are resolved only after grouping aliases are set, so both the moved
            // group expressions and the ordinary operands are patched.
            for(int i = 0; i < result.Operands.Count; i++) {
                result.Operands[i] = result.Operands[i].Accept(columnLinkPatcher);
            }
            for(int i = 0; i < result.GroupProperties.Count; i++) {
                result.GroupProperties[i] = result.GroupProperties[i].Accept(columnLinkPatcher);
            }
            return result;
        }
        SelectStatement ITableOperationVisitor<SelectStatement>.Visit(ToOneTableTablesJoinOperation join) {
            SelectStatement result;
            // A join whose base columns come straight from a source table is visited in place
            // instead of being wrapped in a subquery.
            if(join.FromTable.InnerColumnsSource is SourceTableOperation sourceTable) {
                result = join.FromTable.Accept(this);

            } else {
                DBProjection projection = MakeStatementWithDBProjectionFrom(join.FromTable);
                // An inner statement without operands or grouping would add an empty wrapper, so
                // it is used directly as the result.
                if(projection.Projection.Operands.Count == 0 && projection.Projection.GroupProperties.Count == 0) {
                    result = projection.Projection;
                } else {
                    result = new SelectStatement(projection, namingManager.GetName(join.FromTable.InnerTableOperation));
                }
            }
            AddOperandsAndGrouping(join, result);
            foreach(ToOneTableJoin item in join.Tables) {
                DBProjection projection = MakeStatementWithDBProjectionFrom(item.Table);
                JoinNode node = new JoinNode(projection, namingManager.GetName(item.Table.InnerTableOperation), item.JoinType);
                // The left side is a column of the base table, resolved through the patcher, and
                // the right side is the joined table's column.
                node.Condition = GetJoinCondition(item.Joins.Select(s => new Tuple<CriteriaOperator, CriteriaOperator>(columnLinkPatcher.Process(s.OneTableColumn), MakeQueryOperand(s.SecondTableColumn))).ToList());
                result.SubNodes.Add(node);
            }
            return PatchToOperands(result, join);
        }
        CriteriaOperator GetJoinCondition(List<Tuple<CriteriaOperator, CriteriaOperator>> list) {
            // With no join columns the condition is 1 = 1, so every row pairs with every row.
            if(list.Count == 0)
                return new BinaryOperator(new OperandValue(1), new OperandValue(1), BinaryOperatorType.Equal);
            // Each pair yields (a = b) OR (a IS NULL AND b IS NULL), so null keys match each
            // other; two pairs give the AND of two such terms.
            return CriteriaOperator.And(list.Select(c => CriteriaOperator.Or(new BinaryOperator(c.Item1, c.Item2, BinaryOperatorType.Equal),
                                                    CriteriaOperator.And(new FunctionOperator(FunctionOperatorType.IsNull, c.Item1),
                                                    new FunctionOperator(FunctionOperatorType.IsNull, c.Item2))
                                                    )));
        }
        CriteriaOperator MakeQueryOperand(TableColumnLink link) {
            return namingManager.GetQueryOperand(link);
        }
        DBProjection MakeStatementWithDBProjectionFrom(OperationBase tableSource) {
            // The inner table is registered before its visit so its name exists while nested
            // statements are built and while column links are resolved.
            isInDBProjection = true;
            namingManager.Register(tableSource.InnerTableOperation);
            string name = namingManager.GetName(tableSource.InnerTableOperation);
            dbProjectionStack.Push(name);
            SelectStatement projection = tableSource.Accept(this);
            DBProjection result = new DBProjection(projection);
            // The projection is named from the table name plus the suffix "Projection", and
            // SetNames then maps the inner table's columns onto it.
            result.Name = name + "Projection";
            namingManager.SetNames(result, tableSource.InnerTableOperation);
            dbProjectionStack.Pop();
            // The flag is cleared on the way out, so nested projections also leave it false for
            // the caller.
            isInDBProjection = false;
            return result;
        }
        SelectStatement ITableOperationVisitor<SelectStatement>.Visit(SourceTableOperation sourceTable) {
            SelectStatementCloner cloner = new SelectStatementCloner(toSelect, tablesAliasGenerator);
            string alias = tablesAliasGenerator.GenerateName();
            var result = cloner.CreateSelect(alias);
            // For a sub-select the new alias is also recorded under this fixed key before the
            // alias changes are registered.
            if(toSelect is SubSelectStatement)
                cloner.AliasChanges["DashboardSubSelectRe"] = alias;
            namingManager.Register(sourceTable, cloner.AliasChanges);
            return result;
        }
        SelectStatement ITableOperationVisitor<SelectStatement>.Visit(MakeGroupingOperation sourceTable) {
            SelectStatement result;
            TableOperation operation = sourceTable.Operation.InnerColumnsSource as TableOperation;
            // A grouping over an operation that already has operands or grouping needs its own
            // subquery; otherwise the inner statement is extended in place.
            if(operation?.Operands?.Count > 0 || operation?.Grouping?.Count > 0) {
                DBProjection projection = MakeStatementWithDBProjectionFrom(sourceTable.Operation);
                result = new SelectStatement(projection, namingManager.GetName(operation));
            } else {
                result = sourceTable.Operation.Accept(this);
            }
            AddOperandsAndGrouping(sourceTable, result);
            return PatchToOperands(result, sourceTable);
        }
        void AddOperandsAndGrouping(TableOperation sourceTable, SelectStatement newStatement) {
            var newOperands = sourceTable.Operands;
            newStatement.Operands.AddRange(newOperands.Select(s => s.Criteria));
            newStatement.GroupProperties.AddRange(sourceTable.Grouping.Select(s => s.Criteria));
            // Registering the table and then its operands lets later column links to this node
            // resolve to the new statement's columns.
            namingManager.Register(sourceTable);
            namingManager.Register(sourceTable, newOperands);
        }
        SelectStatement ITableOperationVisitor<SelectStatement>.Visit(SortOperation sort) {
            // Sort criteria are appended to the inner table as extra operands so they are
            // translated along with it; e.g. with 3 operands and 2 sort columns, operands 3 and 4
            // are taken back out below.
            int operandsStart = sort.InnerTableOperation.Operands.Count;
            sort.InnerTableOperation.AddOperands(sort.Sorting.Select(s => new TableSourceColumn(s.Criteria)));
            SelectStatement result = sort.OperationBase.Accept(this);
            List<CriteriaOperator> sortOperands = result.Operands.Skip(operandsStart).Take(sort.Sorting.Count).ToList();
            // The translated sort expressions are removed from the select list by position and
            // stored back on the sort columns before becoming sort properties.
            result.Operands.RemoveRange(operandsStart, sort.Sorting.Count);
            for(int i = 0; i < sortOperands.Count; i++)
                sort.Sorting[i].Criteria = sortOperands[i];
            for(int i = 0; i < sort.Sorting.Count; i++) {
                result.SortProperties.Add(new SortingColumn(columnLinkPatcher.Process(sort.Sorting[i].Criteria), sort.Sorting[i].SortOrder));
            }
            return result;
        }
        SelectStatement ITableOperationVisitor<SelectStatement>.Visit(FilterOperation filter) {
            TableOperation sourceTable = filter.OperationBase as TableOperation;
            if(sourceTable == null) {
                // Stacked filters are merged into the inner filter with AND and converted once.
                if(filter.OperationBase is FilterOperation filterOp) {
                    filterOp.Condition = filterOp.Condition & filter.Condition;
                    return filterOp.Accept(this);
                }
                // Any other non-table base is wrapped in a grouping operation so the filter has
                // operands to extend.
                sourceTable = new MakeGroupingOperation(filter.OperationBase);
            }
            int startIndex = sourceTable.Operands.Count;
            // The condition is converted as a temporary extra operand at the end, e.g. index 4
            // when the table has 4 operands, then removed and ANDed into the WHERE clause.
            sourceTable.Operands.Add(new TableSourceColumn(filter.Condition));
            var select = sourceTable.Accept(this);
            CriteriaOperator op = select.Operands[startIndex];
            select.Operands.RemoveAt(startIndex);
            select.Condition = CriteriaOperator.And(select.Condition, namingManager.GetQueryOperand(filter.InnerColumnsSource, new TableSourceColumn(op)));
            return select;
        }
    }
}
