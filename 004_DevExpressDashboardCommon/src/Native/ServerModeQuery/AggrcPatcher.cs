/*
 * Rewrites grouped table operations in a server-mode query graph so that operands holding
 * aggregate sub-criteria are computed in separate grouped tables and joined back. Each Visit
 * override sends its node to VisitCore, which runs an AggrcOuterCriteriaPatcher over the operand
 * criteria to gather data-source aggregates, context aggregates and plain replacements. With no
 * context aggregates it only swaps mapped subqueries and hands the node to the base visitor.
 * Otherwise it builds a ConstantFieldsTablesJoinOperation from clones of the source table, points
 * the collected column links at those clones, and registers the join as the source table's
 * replacement.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.PivotGrid;
using DevExpress.PivotGrid.CriteriaVisitors;
using DevExpress.PivotGrid.ServerMode.OperationGraph;
using DevExpress.Xpo.DB;


namespace DevExpress.DashboardCommon.Native.ServerModeQuery {
    /// <summary>
    /// Patches tables whose operands need aggregates computed at a different grouping level than
    /// the table itself.
    /// </summary>
    class AggrcPatcher : FlagedTableOperationPatcherBase {
        public AggrcPatcher() { }
        public override OperationBase Visit(MakeGroupingOperation sourceTable) {
            // VisitCore returns null when nothing needs patching, so the node then gets the base
            // visitor's default handling.
            return VisitCore(sourceTable, s => base.Visit(s)) ?? base.Visit(sourceTable);
        }
        public override OperationBase Visit(ToOneTableTablesJoinOperation join) {
            return VisitCore(join, s => base.Visit(s)) ?? base.Visit(join);
        }
        public override OperationBase Visit(ConstantFieldsTablesJoinOperation join) {
            return VisitCore(join, s => base.Visit(s)) ?? base.Visit(join);
        }
        OperationBase VisitCore<TIn>(TIn sourceTable, Func<TIn, OperationBase> patch)
            where TIn : TableOperation {
            // Maps operand index to a placeholder link with no table or column yet. It is bound
            // later to a column of whichever new table first carries the source grouping.
            var topLevelGrouping = new Dictionary<int, TableColumnLink>();
            var patcher = new AggrcOuterCriteriaPatcher(sourceTable);
            var grouping = sourceTable.Operands
                .Select((s, i) => {
                    // An operand goes to the patcher if its criteria contain an aggregate. A
                    // constant operand that is not one of the grouping criteria also goes there.
                    // Any other operand is treated as a plain grouping column and gets a
                    // placeholder.
                    if(HasAggregateCriteriaChecker2.Check2(s.Criteria) ||
                        (!IsNotConstantChecker.Check(s.Criteria) && !sourceTable.Grouping.Select((c) => c.Criteria).Contains(s.Criteria))) {
                        return patcher.Process(s.Criteria);
                    }
                    topLevelGrouping[i] = new TableColumnLink(null, null);
                    return topLevelGrouping[i];
                })
                .ToList();
            // With no context aggregates, only plain subquery replacements can apply. With none of
            // those either, null tells the caller to fall back.
            if(patcher.DataSourceContextAggregates.Count == 0) {
                if(patcher.ToReplace.Count == 0) return null;
                var rp = new AggrRemovePatcher(patcher.ToReplace);
                // Placeholder operands are skipped, because their criteria were never passed to
                // the patcher.
                for(var i = 0; i < sourceTable.Operands.Count; i++) {
                    if(!topLevelGrouping.ContainsKey(i)) {
                        sourceTable.Operands[i].Criteria = rp.Process(sourceTable.Operands[i].Criteria);
                    }
                }
                return patch(sourceTable);
            }
            // Marks that a patch was made; from here on the method always returns a new join.
            SetHasPatches();                
            var aggrcJoin = new ConstantFieldsTablesJoinOperation();
            // Data-source aggregates share one clone grouped like the source. Its operands are the
            // grouping columns first and then the aggregate columns, and it joins on the grouping
            // columns.
            if(patcher.DataSourceAggregates.Count > 0) {
                var dsClone = new CloneBuilder(sourceTable);
                dsClone.AddGroupings(sourceTable.Grouping);
                var dsHandlerColumns = dsClone.AddOperands(sourceTable.Grouping, false);
                dsClone.AddOperands(patcher.DataSourceAggregates.Select((s) => s.Value.Column), true);           
                aggrcJoin.Tables.Add(new ConstantFieldsTableJoin(dsClone.Clone, 
                        dsHandlerColumns.Select((s) => new TableColumnLink(dsClone.Clone, s)).ToList()));
                foreach(var pair in patcher.DataSourceAggregates) {
                    pair.Value.Table = dsClone.Clone;
                }
                // Because grouping columns were added first, a criterion's index in
                // sourceTable.Grouping is also its index in the clone's Operands.
                foreach(var pair in topLevelGrouping) {
                    var tl = pair.Value;
                    tl.Table = dsClone.Clone;
                    tl.Column = dsClone.Clone.Operands[sourceTable.Grouping.FindIndex((s) => CriteriaOperator.CriterionEquals(s.Criteria, sourceTable.Operands[pair.Key].Criteria))];
                }
            }
            // Lets the placeholders be bound to the first context join only, and only if no
            // data-source clone already took them.
            var needCheckTopLevelGroupingReplacement = true;
            foreach(var contextPair in patcher.DataSourceContextAggregates) {
                // Source grouping first, then any context dimensions not already in it. For
                // example, grouping [A, B] with dimensions [B, C] gives [A, B, C].
                var commonGrouping = sourceTable.Grouping.Select((s) => s.Criteria).Concat(
                        contextPair.Key.Dimensions.Except(sourceTable.Grouping.Select((s) => s.Criteria))).ToList();
                // With no grouping at all, each operand query is computed in its own clone grouped
                // by that query's own dimensions. These clones are combined in a constant join
                // with no key columns.
                if(commonGrouping.Count == 0) {
                    var cnis = new ConstantFieldsTablesJoinOperation();
                    foreach(var dp in contextPair.Value) {
                        cnis.AddOperands(dp.Value.TableColumnLink.Column);
                        dp.Value.TableColumnLink.Table = cnis;
                        foreach(var operand in dp.Value.Operands) {
                            var operandClone = new CloneBuilder(sourceTable);
                            operandClone.AddGroupings(operand.Dimensions.Dimensions.Select((s) => new TableSourceColumn(s)));
                            operandClone.AddOperand(operand.CriteriaQueryColumn, true);
                            operand.TableColumnLink.Table = operandClone.Clone;
                            cnis.Tables.Add(new ConstantFieldsTableJoin(operandClone.Clone, new List<TableColumnLink>()));     
                        }
                    }                            
                    aggrcJoin.Tables.Add(new ConstantFieldsTableJoin(cnis, 
                        new List<TableColumnLink>()));
                } else {
                    // Highest filter-context level found in the source table. A group below it
                    // cannot be computed directly in the shared base table.
                    var sourceMaxFilterLevel = sourceTable.Accept(new FilterContextTypeMaxLevelVisitor());
                    // Flattens every (link, query) pair and buckets them by filter-context type
                    // plus dimension list. Items in one bucket can share one grouped table.
                    var distinctGroupings = contextPair
                            .Value
                            .SelectMany((s) => s.Value.Operands.Select(
                                (query) => new AggrTableOperandItem(s.Value.TableColumnLink, query)))
                            .GroupBy((s) => new AggrQueryGroupingItemKey(s.AggrcOperandQuery.FilterContextType, s.AggrcOperandQuery.Dimensions))
                            .ToList();
                    // Looks for a bucket whose dimensions equal commonGrouping in the same order
                    // and whose context level is high enough. Its aggregates can then live in the
                    // base table itself.
                    var allGroupingItems = distinctGroupings.Where((f) => (int)f.Key.FilterContextType >= (int)sourceMaxFilterLevel 
                        && commonGrouping.SequenceEqual(f.Key.Grouping.Dimensions))
                        .FirstOrDefault();
                    CloneBuilder allGroupingTable;
                    if(allGroupingItems != null) {
                        distinctGroupings.Remove(allGroupingItems);
                        allGroupingTable = MakeAggrTable(sourceTable, allGroupingItems);
                    } else {
                        // With no such bucket, the base table only groups by and outputs the
                        // commonGrouping columns.
                        allGroupingTable = new CloneBuilder(sourceTable);
                        allGroupingTable.AddGroupings(commonGrouping.Select((s) => new TableSourceColumn(s)));
                        allGroupingTable.AddOperands(commonGrouping.Select((s) => new TableSourceColumn(s)), true);
                    }
                    var aggrcJoin2 = new ToOneTableTablesJoinOperation(allGroupingTable.Clone);
                    // commonGrouping starts with the source grouping, so the first Grouping.Count
                    // base operands are exactly the source grouping columns. These become both the
                    // keys and the outputs of aggrcJoin2.
                    var aggrcJoinOperands = allGroupingTable.Clone.Operands.Take(sourceTable.Grouping.Count).Select((s) =>
                            new TableSourceColumn(new TableColumnLink(allGroupingTable.Clone, s))).ToList();
                    aggrcJoin2.AddGrouping(aggrcJoinOperands);
                    aggrcJoin2.AddOperands(aggrcJoinOperands);
                    // The matched bucket's aggregate columns already sit in the base table, so
                    // they are surfaced through aggrcJoin2 and their links are retargeted to it.
                    if(allGroupingItems != null) {
                        foreach(var item in allGroupingItems) {
                            aggrcJoin2.AddOperands(item.AggrcOperandLink.Column);
                            item.AggrcOperandLink.Table = aggrcJoin2;
                        }
                    }
                    if(needCheckTopLevelGroupingReplacement && patcher.DataSourceAggregates.Count == 0) {
                        foreach(var pair in topLevelGrouping) {
                            var tl = pair.Value;
                            tl.Table = aggrcJoin2;
                            tl.Column = aggrcJoin2.Operands[sourceTable.Grouping.FindIndex((s) => CriteriaOperator.CriterionEquals(s.Criteria, sourceTable.Operands[pair.Key].Criteria))];
                        }
                        needCheckTopLevelGroupingReplacement = false;
                    }
                    // The outer constant join matches this branch on aggrcJoin2's grouping
                    // columns.
                    aggrcJoin.Tables.Add(new ConstantFieldsTableJoin(aggrcJoin2, 
                        aggrcJoin2.Grouping.Select((s) => new TableColumnLink(aggrcJoin2, s)).ToList()));
                    // Each remaining bucket gets its own aggregated table, joined to-one onto
                    // aggrcJoin2.
                    foreach(var distinctGrouping in distinctGroupings) {
                        MakeAggrJoin(sourceTable, allGroupingTable, aggrcJoin2, distinctGrouping);
                    }
                }
            }
            // Outer operands keep the original operand order, each taken from a patcher-returned
            // link or a placeholder.
            aggrcJoin.AddOperands(grouping.Select((s) => new TableSourceColumn(s)));
            // Records that the new join stands in for sourceTable in the graph.
            AddTableReplacement(sourceTable, aggrcJoin);
            return aggrcJoin;
        }
        /// <summary>
        /// Exposes each item's column through aggrcJoin and points its link there. It then joins
        /// the bucket's own aggregated table by pairing each of that table's dimension columns with
        /// the base-table column whose criterion equals it.
        /// </summary>
        static void MakeAggrJoin(TableOperation sourceTable, CloneBuilder allGroupingTable, ToOneTableTablesJoinOperation aggrcJoin, IGrouping<AggrQueryGroupingItemKey, AggrTableOperandItem> distinctGrouping) {
            foreach(var item in distinctGrouping) {
                aggrcJoin.AddOperands(item.AggrcOperandLink.Column);
                item.AggrcOperandLink.Table = aggrcJoin;
            }            
            var innerAggrTable = MakeAggrTable(sourceTable, distinctGrouping);
            // Only the leading dimension operands of the inner table take part in the join keys,
            // since MakeAggrTable adds dimensions before aggregates.
            aggrcJoin.AddTable(new ToOneTableJoin(innerAggrTable.Clone,
                new List<TableJoinPair>(innerAggrTable.Clone.Operands.Take(distinctGrouping.Key.Grouping.Dimensions.Count).Select((g) =>
                    new TableJoinPair(new TableColumnLink(allGroupingTable.Clone, allGroupingTable.Clone.Operands.Find((f) => CriteriaOperator.CriterionEquals(f.Criteria, g.Criteria))),
                    new TableColumnLink(innerAggrTable.Clone, g))))));
        }
        /// <summary>
        /// Builds a clone grouped by the bucket's dimensions, with those dimensions as its first
        /// operands. It then adds one aggregate column per distinct criterion.
        /// </summary>
        static CloneBuilder MakeAggrTable(TableOperation sourceTable, IGrouping<AggrQueryGroupingItemKey, AggrTableOperandItem> distinctGrouping) {
            var innerAggrTable = new CloneBuilder(sourceTable);
            var myGrouping = distinctGrouping.Key.Grouping.Dimensions;
            innerAggrTable.AddGroupings(myGrouping.Select((s) => new TableSourceColumn(s)));
            innerAggrTable.AddOperands(myGrouping.Select((s) => new TableSourceColumn(s)), true);
            // Queries with equal criteria share one column. For example, queries on X, X and Y
            // yield two aggregate columns, and the second X link is changed to point at the first
            // X's column.
            foreach(var iteml in distinctGrouping.GroupBy((c) => c.AggrcOperandQuery.CriteriaQueryColumn.Criteria)) {
                var firstQ = iteml.First().AggrcOperandQuery;
                innerAggrTable.AddOperand(firstQ.CriteriaQueryColumn, true);
                firstQ.TableColumnLink.Table = innerAggrTable.Clone;
                foreach(var subitem in iteml.Skip(1)) {
                    subitem.AggrcOperandQuery.TableColumnLink.Change(innerAggrTable.Clone, 
                        firstQ.TableColumnLink.Column);
                }
            }
            return innerAggrTable;
        }
        /// <summary>
        /// Bucket key: two keys are equal when context types match and their dimension lists hold
        /// equal items in the same order.
        /// </summary>
        class AggrQueryGroupingItemKey {
            public DevExpress.DataProcessing.FilterContextType FilterContextType { get; private set; }
            public DimensionList Grouping { get; private set; }
            public AggrQueryGroupingItemKey(DevExpress.DataProcessing.FilterContextType filterContextType, DimensionList grouping) {
                this.FilterContextType = filterContextType;
                this.Grouping = grouping;
            }
            public override bool Equals(object obj) {
                var itemObj = obj as AggrQueryGroupingItemKey;
                if (itemObj == null) return false;
                return FilterContextType == itemObj.FilterContextType && Grouping.Dimensions.SequenceEqual(itemObj.Grouping.Dimensions);
            }
            public override int GetHashCode() {
                return FilterContextType.GetHashCode() ^ Grouping.GetHashCode();
            }
        }
        /// <summary>
        /// Pairs the outer operand link that reads a context aggregate with one of the queries it
        /// depends on.
        /// </summary>
        class AggrTableOperandItem {
            public TableColumnLink AggrcOperandLink { get; private set; }
            public AggrcOperandQuery AggrcOperandQuery { get; private set; }
            public AggrTableOperandItem(TableColumnLink aggrcOperandLink, AggrcOperandQuery aggrcOperandQuery) {
                this.AggrcOperandLink = aggrcOperandLink;
                this.AggrcOperandQuery = aggrcOperandQuery;
            }
        }
        /// <summary>
        /// Swaps each subquery container found in the map for its mapped criterion and leaves
        /// everything else unchanged.
        /// </summary>
        class AggrRemovePatcher : SelectCriteriaPatcherBase {
            Dictionary<CriteriaOperator, CriteriaOperator> replace;
            public AggrRemovePatcher(Dictionary<CriteriaOperator, CriteriaOperator> replace) {
                this.replace = replace;
            }
            public override CriteriaOperator Visit(QuerySubQueryContainer theOperand) {
                CriteriaOperator res;
                // Containers not in the map are returned as they are.
                if(!replace.TryGetValue(theOperand, out res)) {
                    return theOperand;
                }
                return res;
            }
        }
    }
}
