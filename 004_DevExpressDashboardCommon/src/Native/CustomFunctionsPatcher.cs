/*
 * Builds copies of pivot server-mode queries in which each criteria expression has been run
 * through a CustomFunctionsPatcher's Process. A derived patcher is passed to one of the two static
 * CreatePatchedQuery overloads. These copy the other settings as they are and rebuild the
 * grouping, filter, aggregate, sort or operand items from the processed criteria. The Visit
 * methods let the same patcher walk XPO sub-query containers and query operands by building new
 * nodes.
 */
namespace DevExpress.DashboardCommon.Native {
	using System.Linq;
	using DevExpress.Data.Filtering;
	using DevExpress.DataAccess.Native.ObjectModel;
	using DevExpress.DataAccess.ObjectBinding;
	using DevExpress.PivotGrid.ServerMode;
	using DevExpress.Xpo.DB;
	using System.Diagnostics;
	using DevExpress.PivotGrid;
	using DevExpress.PivotGrid.CriteriaVisitors;

	public abstract class CustomFunctionsPatcher : CriteriaPatcherBase, DevExpress.Data.Filtering.IQueryCriteriaVisitor<CriteriaOperator> {
		/// <summary>
		/// Skip, top and top-percent settings are copied as they are. Only the criteria pass
		/// through the patcher, and names and sort directions are kept, so each result item lines
		/// up with its source item.
		/// </summary>
		protected static ServerModeQueryCriteria CreatePatchedQuery(ServerModeQueryCriteria query, CustomFunctionsPatcher patcher) {
			var patchedServerModeQuery = new ServerModeQueryCriteria();
			patchedServerModeQuery.SkipSelectedRecords = query.SkipSelectedRecords;
			patchedServerModeQuery.TopSelectedRecords = query.TopSelectedRecords;
			patchedServerModeQuery.TopValuePercent = query.TopValuePercent;
			query.Grouping.ForEach(g => patchedServerModeQuery.Grouping.Add(new CriteriaColumn(patcher.Process(g.Criteria), g.Name)));
			patchedServerModeQuery.Filter = patcher.Process(query.Filter);
			query.Aggregates.ForEach(op => patchedServerModeQuery.Aggregates.Add(new CriteriaColumn(patcher.Process(op.Criteria), op.Name)));
			query.Sort.ForEach(sort => patchedServerModeQuery.Sort.Add(new SortingColumn(patcher.Process(sort.Property), sort.Direction)));
			return patchedServerModeQuery;
		}
		protected static NestedSummaryServerModeQueryCriteria CreatePatchedQuery(NestedSummaryServerModeQueryCriteria query, CustomFunctionsPatcher patcher) {
			// Select is lazy, so the grouping criteria are processed when the sequence is
			// enumerated, not on this line.
			var newGrouping = query.Grouping.Select(g => new CriteriaColumn(patcher.Process(g.Criteria), g.Name));
			var newFilter = patcher.Process(query.Filter);
			var newOperand = patcher.Process(query.Operand);
			// Summary types and arguments are copied into new AggregationItem objects without
			// passing through the patcher.
			var newAggregates = query.SummaryTypes.Select(s => new DevExpress.PivotGrid.DataCalculation.AggregationItem(s.SummaryType, s.SummaryArgument));
			return new NestedSummaryServerModeQueryCriteria(newGrouping, newFilter, newOperand, newAggregates);
		}
		public virtual DevExpress.Data.Filtering.CriteriaOperator Visit(QuerySubQueryContainer theOperand) {
			// Only the aggregate property is processed; the node and aggregate type are reused.
			return new DevExpress.Xpo.DB.QuerySubQueryContainer(theOperand.Node, Process(theOperand.AggregateProperty), theOperand.AggregateType);
		}
		public virtual DevExpress.Data.Filtering.CriteriaOperator Visit(QueryOperand theOperand) {
			return new DevExpress.Xpo.DB.QueryOperand(theOperand.ColumnName, theOperand.NodeAlias, theOperand.ColumnType);
		}
	}
}
