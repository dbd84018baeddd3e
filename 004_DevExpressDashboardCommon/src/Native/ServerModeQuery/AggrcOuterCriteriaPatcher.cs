// Own type of DashboardCommon, missing from the fragment: gathers the data-source and in-context aggregates of a table's criteria for the aggrc patcher. This version leaves criteria as they are and gathers none (rewriting aggregates belongs to the pivot engine).
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using DevExpress.PivotGrid.ServerMode.OperationGraph;
namespace DevExpress.DashboardCommon.Native.ServerModeQuery {
	class AggrcOuterCriteriaPatcher : SelectCriteriaPatcherBase {
		public class ContextAggregate {
			public TableColumnLink TableColumnLink { get; set; }
			public List<AggrcOperandQuery> Operands { get; } = new List<AggrcOperandQuery>();
		}
		public AggrcOuterCriteriaPatcher(TableOperation sourceTable) { SourceTable = sourceTable; }
		public TableOperation SourceTable { get; private set; }
		public Dictionary<CriteriaOperator, TableColumnLink> DataSourceAggregates { get; } = new Dictionary<CriteriaOperator, TableColumnLink>();
		public Dictionary<DimensionList, Dictionary<CriteriaOperator, ContextAggregate>> DataSourceContextAggregates { get; } = new Dictionary<DimensionList, Dictionary<CriteriaOperator, ContextAggregate>>();
		public Dictionary<CriteriaOperator, CriteriaOperator> ToReplace { get; } = new Dictionary<CriteriaOperator, CriteriaOperator>();
	}
}
