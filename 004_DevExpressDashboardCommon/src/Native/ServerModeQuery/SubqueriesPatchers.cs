/*
 * Rewrites server-mode operation graphs so that Aggr and aggrdatasource calls inside filter
 * conditions and one-table join columns become joins to separately grouped copies of the source
 * table. AggrOuterCriteriaPatcher walks a criteria and hands each aggregate-like part to an
 * AggrInnerCriteriaPatcher. The inner patcher replaces each Aggr call with a TableColumnLink and
 * records one AggrcOperandQuery per distinct call in a dictionary that both patchers share. The
 * filter and join patchers then call MakeAggregateJoins, which uses CloneBuilder to copy the
 * source table with empty operands and grouping, groups the copy by the query's dimensions and
 * points the recorded link at it.
 */
namespace DevExpress.DashboardCommon.Native.ServerModeQuery {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using DevExpress.PivotGrid.ServerMode.OperationGraph;
	using DevExpress.PivotGrid.CustomFunctions;
	using DevExpress.PivotGrid.CriteriaVisitors;
	using DevExpress.DataProcessing;
	using DevExpress.PivotGrid.ServerMode.Queryable;
	using DevExpress.Xpo;
	using DevExpress.Xpo.DB;
	using DevExpress.Data.Filtering;

	/// <summary>
	/// Runs the base visit first, then rewrites every join column through one shared
	/// AggrOuterCriteriaPatcher, so the aggregates from all tables are collected before
	/// PatchOneTableOperation adds their subquery tables.
	/// </summary>
	class AggrOneTablesJoinLinkOperationPatcher : AggrPatcherBase {
		public override OperationBase Visit(ToOneTableTablesJoinOperation join) {
			var result = (ToOneTableTablesJoinOperation)base.Visit(join);
			var patcher = new AggrOuterCriteriaPatcher();
			foreach(var table in result.Tables) {
				foreach(var c in table.Joins) {
					c.OneTableColumn = patcher.Make(c.OneTableColumn);
				}
			}
			return PatchOneTableOperation(result, patcher);
		}

	}

	/// <summary>
	/// Complex filters go to the base visit unchanged. Simple ones are either rebuilt with remapped
	/// tables or wrapped in a join to one aggregate subquery per Aggr call in the condition.
	/// </summary>
	class AggrFilterPatcher : AggrPatcherBase {
		public override OperationBase Visit(FilterOperation filter) {
			if(filter.IsComplex)
				return base.Visit(filter);
			var patcher = new AggrOuterCriteriaPatcher();
			var condition = patcher.Make(filter.Condition);
			// The condition is patched before the inner operation is visited, and the aggregate
			// count is checked only after both.
			var newOperation = filter.OperationBase.Accept(this);
			if(patcher.AggregateQueries.Count == 0) {
				// When the visit replaced a plain source table, the rebuilt filter is produced
				// through MakeFilterAction rather than directly.
				if(filter.InnerColumnsSource is SourceTableOperation && !(newOperation.InnerColumnsSource is SourceTableOperation)) {
					return MakeFilterAction(filter.InnerColumnsSource, newOperation.InnerColumnsSource, () => {
						return new FilterOperation(newOperation, TablesReplacer.Process(filter.Condition));
					});
				}
				return new FilterOperation(newOperation, TablesReplacer.Process(filter.Condition));
			}
			SetHasPatches();
			var join = new ToOneTableTablesJoinOperation(newOperation);
			var sourceTable = filter.OperationBase.InnerColumnsSource as TableOperation;
			if(sourceTable != null) {
				// Pairs each position i of the original inner table's operands with the operand at
				// the same position in the rewritten inner table.
				for(int i = 0; i < filter.OperationBase.InnerTableOperation.Operands.Count; i++) {
					join.AddOperands(new TableSourceColumn(new TableColumnLink(newOperation.InnerTableOperation, newOperation.InnerTableOperation.Operands[i])));
				}
			}
			var resultTable = filter.OperationBase as TableOperation;
			if(resultTable == null)
				resultTable = new MakeGroupingOperation(filter.OperationBase);

			MakeAggregateJoins(resultTable, patcher, join);
			// The order matters: the condition is remapped while the filter's source points to the
			// join's FromTable, and only afterwards is the source redirected to the whole join for
			// later operations.
			AddTableReplacement(filter.InnerColumnsSource, join.FromTable);
			var newCondition = TablesReplacer.Process(condition);
			AddTableReplacement(filter.InnerColumnsSource, join);
			return new FilterOperation(join, newCondition);
		}
	}
	class AggrPatcherBase : FlagedTableOperationPatcherBase {
		/// <summary>
		/// Returns the join untouched when the patcher found no aggregates; otherwise it appends
		/// the aggregate tables and moves them in front of the existing ones.
		/// </summary>
		protected OperationBase PatchOneTableOperation(ToOneTableTablesJoinOperation result, AggrOuterCriteriaPatcher patcher) {
			if(patcher.AggregateQueries.Count == 0)
				return result;
			SetHasPatches();
			var table = result.FromTable as TableOperation;
			if(table == null)
				table = new MakeGroupingOperation(result.FromTable);
			MakeAggregateJoins(table, patcher, result);
			// Rotates the last table to the front once per query. With tables [A,B,Q1,Q2] and two
			// queries, the first pass gives [Q2,A,B,Q1] and the second gives [Q1,Q2,A,B].
			for(int i = 0; i < patcher.AggregateQueries.Count; i++) {
				var table1 = result.Tables[result.Tables.Count - 1];
				result.Tables.RemoveAt(result.Tables.Count - 1);
				result.Tables.Insert(0, table1);
			}
			return result;
		}
		protected void MakeAggregateJoins(TableOperation sourceTable, AggrOuterCriteriaPatcher patcher, ToOneTableTablesJoinOperation join) {
			foreach(var query in patcher.AggregateQueries.Values) {
				// Each query gets its own clone of the source table, so two Aggr calls with
				// different dimensions never share grouping.
				var cloneBuilder = new CloneBuilder(sourceTable);
				// Passing true adds the query's own column object, so its Criteria is remapped in
				// place.
				cloneBuilder.AddOperand(query.CriteriaQueryColumn, true);
				cloneBuilder.AddGroupings(query.Dimensions.Dimensions.Select(s => new TableSourceColumn(s)));
				var outColumns = cloneBuilder.AddOperands(query.Dimensions.Dimensions);
				// Retargets the link that the inner patcher already placed in the criteria, so
				// those references now read from this clone.
				query.TableColumnLink.Table = cloneBuilder.Clone;
				join.AddTable(new ToOneTableJoin(cloneBuilder.Clone, outColumns
					.Select((s, i) => {
						// The join pairs each dimension, remapped to the outer tables, with the
						// clone's output column at the same index i.
						var source = TablesReplacer.Process(query.Dimensions.Dimensions[i]);
						return new TableJoinPair(source, new TableColumnLink(cloneBuilder.Clone, s));
					})
					.ToList()));
			}
		}
	}
	/// <summary>
	/// Builds the clone with a patcher that stamps the given filter context level on every filter
	/// operation it copies.
	/// </summary>
	class CloneBuilderWithDifferentFilterLevel : CloneBuilder {
		private readonly FilterContextType filterContextType;
		public CloneBuilderWithDifferentFilterLevel(TableOperation sourceTable, FilterContextType filterContextType) : base(sourceTable) {
			this.filterContextType = filterContextType;
		}
		protected override OperationPatcherBase CreatePatcher() {
			return new FilterContextLevelReplacerPatcher(filterContextType);
		}
	}
	class FilterContextLevelReplacerPatcher : OperationPatcherBase {
		private readonly FilterContextType filterContextType;
		public FilterContextLevelReplacerPatcher(FilterContextType filterContextType) {
			this.filterContextType = filterContextType;
		}
		public override OperationBase Visit(FilterOperation filter) {
			var result = (FilterOperation)base.Visit(filter);
			result.SetFilterContextLevel(filterContextType);
			return result;
		}
	}
	/// <summary>
	/// Lazily copies a table through a patcher. Every Add method calls EnsureClone first, because
	/// the patcher's TablesReplacer exists only after the copy is made.
	/// </summary>
	class CloneBuilder {
		TableOperation table;
		OperationPatcherBase patcher;
		TableOperation clone;
		protected TableOperation Table { get { return table; } }
		public TableOperation Clone { get { EnsureClone(); return clone; } }

		void EnsureClone() {
			if(clone == null) {
				patcher = CreatePatcher();
				clone = (TableOperation)table.Accept(patcher);
				// The copy keeps the source's structure but starts with no operands or grouping.
				// Callers add only the columns the subquery needs.
				clone.Operands.Clear();
				clone.Grouping.Clear();
			}
		}
		public CloneBuilder(TableOperation table) {
			this.table = table;
		}
		protected virtual OperationPatcherBase CreatePatcher() { return new OperationPatcherBase(); }
		protected virtual void PrepareClone() { }
		public TableSourceColumn AddOperand(TableSourceColumn column, bool useSourceColumn) {
			EnsureClone();
			// With true the caller's column is changed and reused. With false a new column is
			// built and the argument is left unchanged.
			if(useSourceColumn) {
				column.Criteria = patcher.TablesReplacer.Process(column.Criteria);
				Clone.AddOperands(column);
				return column;
			}
			else {
				var tableSourceColumn = new TableSourceColumn(patcher.TablesReplacer.Process(column.Criteria));
				Clone.AddOperands(tableSourceColumn);
				return tableSourceColumn;
			}
		}
		public void AddGrouping(TableSourceColumn column) {
			EnsureClone();
			Clone.AddGrouping(new TableSourceColumn(patcher.TablesReplacer.Process(column.Criteria)));
		}
		internal List<TableSourceColumn> AddOperands(IEnumerable<TableSourceColumn> operands, bool useSourceColumn) {
			return operands.Select(s => AddOperand(s, useSourceColumn)).ToList();
		}
		/// <summary>
		/// Wraps each criteria in a new column and adds it in source-column mode. The returned list
		/// keeps the input order, which MakeAggregateJoins relies on for pairing by index.
		/// </summary>
		internal List<TableSourceColumn> AddOperands(IEnumerable<CriteriaOperator> criterias) {
			return AddOperands(criterias.Select(s => new TableSourceColumn(s)), true);
		}
		internal void AddGroupings(IEnumerable<TableSourceColumn> groupedOperands) {
			foreach(var operand in groupedOperands)
				AddGrouping(operand);
		}
	}
	/// <summary>
	/// Fills AggregateQueries as a side effect. Callers test its Count after Make to decide whether
	/// any joins are needed.
	/// </summary>
	class AggrOuterCriteriaPatcher : OuterCriteriaPatcherBase {
		private Dictionary<FunctionOperator, AggrcOperandQuery> aggregateQueries = new Dictionary<FunctionOperator, AggrcOperandQuery>();
		public Dictionary<FunctionOperator, AggrcOperandQuery> AggregateQueries { get { return aggregateQueries; } }

		public CriteriaOperator Make(CriteriaOperator criteriaOperator) {
			// When Check2 returns true, the outer visitor walks the tree and only the aggregate,
			// subquery and summary nodes reach an inner patcher. Otherwise the whole criteria is
			// treated as an inner expression.
			if(HasAggregateCriteriaChecker2.Check2(criteriaOperator))
				return base.Process(criteriaOperator);
			var visitor = new AggrInnerCriteriaPatcher(aggregateQueries);
			var result = visitor.Process(criteriaOperator);
			// Query operands count like aggregates here, so aggrcontextual may not appear next to
			// plain data-source fields either.
			var hasAggregates = visitor.AggregateCount > 0 || visitor.ContainsOperands;
			if(hasAggregates && visitor.ContainsAggrc) {
				throw new ArgumentException("Aggrc criteria cannot be mixed with the Aggr criteria or DataSource operands");
			}
			return result;
		}

		public override CriteriaOperator Visit(QuerySubQueryContainer theOperand) {
			var visitor = new AggrInnerCriteriaPatcher(aggregateQueries);
			var result = visitor.Process(theOperand.AggregateProperty);
			var hasAggregates = visitor.AggregateCount > 0 || visitor.ContainsOperands;
			if(hasAggregates && visitor.ContainsAggrc) {
				throw new ArgumentException("Aggrc criteria cannot be mixed with the Aggr criteria or DataSource operands");
			}
			// A new container is built only when something inside was rewritten. Otherwise the
			// original node is returned.
			if(hasAggregates)
				return new QuerySubQueryContainer(theOperand.Node, result, theOperand.AggregateType);
			return theOperand;
		}
		public override CriteriaOperator Visit(AggregateOperand theOperand) {
			var visitor = new AggrInnerCriteriaPatcher(aggregateQueries);
			var result = visitor.Process(theOperand.AggregatedExpression);
			var hasAggregates = visitor.AggregateCount > 0 || visitor.ContainsOperands;
			if(hasAggregates && visitor.ContainsAggrc) {
				throw new ArgumentException("Aggrc criteria cannot be mixed with the Aggr criteria or DataSource operands");
			}
			if(hasAggregates)
				return new AggregateOperand(theOperand.CollectionProperty, result, theOperand.AggregateType, theOperand.Condition);
			return theOperand;
		}
		/// <summary>
		/// Only custom functions that report IsSummary get inner processing. All other functions
		/// fall through to the base visitor.
		/// </summary>
		public override CriteriaOperator Visit(FunctionOperator theOperator) {
			string funcName = theOperator.ExtractFunctionName();
			if(!string.IsNullOrEmpty(funcName)) {
				var func = CustomFunctionsController.AllFunctionsProvider.GetCustomFunction(funcName).ToICustomFunctionValidatable();
				if(func != null && func.IsSummary()) {
					var visitor = new AggrInnerCriteriaPatcher(aggregateQueries);
					// Skips operand 0, which holds the function name, and rebuilds the call from
					// the name plus the processed operands.
					var operands = theOperator.Operands.Skip(1).Select(s => visitor.Process(s)).ToList();
					var hasAggregates = visitor.AggregateCount > 0 || visitor.ContainsOperands;
					if(hasAggregates && visitor.ContainsAggrc) {
						throw new ArgumentException("Aggrc criteria cannot be mixed with the Aggr criteria or DataSource operands");
					}
					if(hasAggregates)
						return new FunctionOperator(funcName, operands);
					return theOperator;
				}
			}
			return base.Visit(theOperator);
		}

	}
	/// <summary>
	/// Tracks what it met while rewriting one expression: the number of Aggr calls, whether any
	/// query operand appeared, and whether any aggrcontextual call appeared.
	/// </summary>
	class AggrInnerCriteriaPatcher : CriteriaPatcherBase, ISelectCriteriaVisitor<CriteriaOperator> {
		private readonly Dictionary<FunctionOperator, AggrcOperandQuery> cache;
		int aggregateCount;
		bool containsOperands;
		bool containsAggrc;
		public int AggregateCount { get { return aggregateCount; } }
		public bool ContainsOperands { get { return containsOperands; } }
		public bool ContainsAggrc { get { return containsAggrc; } }
		public AggrInnerCriteriaPatcher(Dictionary<FunctionOperator, AggrcOperandQuery> cache) {
			this.cache = cache;
		}
		/// <summary>
		/// Reaching a subquery container inside an aggregate expression means aggregates are
		/// nested, which is rejected.
		/// </summary>
		CriteriaOperator IQueryCriteriaVisitor<CriteriaOperator>.Visit(QuerySubQueryContainer theOperand) {
			throw new ArgumentException("Aggregate function can not contain aggregate");
		}
		CriteriaOperator IQueryCriteriaVisitor<CriteriaOperator>.Visit(QueryOperand theOperand) {
			containsOperands = true;
			return theOperand;
		}
		public override CriteriaOperator Visit(FunctionOperator theOperator) {
			// aggrcontextual calls are left as they are and only flagged for the caller's mixing
			// check.
			if(theOperator.IsFunctionWithName("aggrcontextual")) {
				containsAggrc = true;
				return theOperator;
			}
			if(theOperator.IsFunctionWithName("aggrdatasource", AggrFunction.FunctionName)) {
				aggregateCount++;
				AggrcOperandQuery resultColumn;
				// The shared cache makes a repeated identical call return the existing link, so it
				// produces no second subquery. It is still counted.
				if(cache.TryGetValue(theOperator, out resultColumn)) {
					return resultColumn.TableColumnLink;
				}
				// Starts from the global-filter level. DeterminateGroupingCriterias may change it
				// through the ref argument.
				var filterLevel = FilterContextType.GlobalFilterAndConcantenatedDimensions;
				var groupingCriterias = SetAggregateFilterLevelFunction.DeterminateGroupingCriterias(theOperator, ref filterLevel);
				// Wraps the call's second operand in a setfilterlevel custom function that carries
				// the level's name, so the subquery computes that expression at the chosen filter
				// level.
				var columnLink = new AggrcOperandQuery(new FunctionOperator(FunctionOperatorType.Custom,
						new OperandValue("setfilterlevel"),
						theOperator.Operands.Skip(1).First(),
						new OperandValue(filterLevel.ToString())),
					new DimensionList(groupingCriterias),
					filterLevel);
				cache.Add(theOperator, columnLink);
				return columnLink.TableColumnLink;
			}
			return base.Visit(theOperator);
		}
		CriteriaOperator ISelectCriteriaVisitor<CriteriaOperator>.Visit(TableColumnLink column) {
			return column;
		}
		CriteriaOperator ISelectCriteriaVisitor<CriteriaOperator>.Visit(AliasedCriteriaOperator aliased) {
			throw new InvalidOperationException();
		}
	}
}
