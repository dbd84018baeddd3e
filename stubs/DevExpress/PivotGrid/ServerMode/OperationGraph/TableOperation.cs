// Stand-in for DevExpress.PivotGrid.ServerMode.OperationGraph.TableOperation: an operation that outputs columns (Operands), optionally grouped (Grouping).
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
namespace DevExpress.PivotGrid.ServerMode.OperationGraph {
	public abstract class TableOperation : OperationBase {
		public List<TableSourceColumn> Operands { get; } = new List<TableSourceColumn>();
		public List<TableSourceColumn> Grouping { get; } = new List<TableSourceColumn>();
		public void AddOperands(params TableSourceColumn[] columns) { Operands.AddRange(columns); }
		public void AddOperands(IEnumerable<TableSourceColumn> columns) { Operands.AddRange(columns); }
		public void AddGrouping(params TableSourceColumn[] columns) { Grouping.AddRange(columns); }
		public void AddGrouping(IEnumerable<TableSourceColumn> columns) { Grouping.AddRange(columns); }
		public override TableOperation InnerTableOperation { get { return this; } }
		public override OperationBase InnerColumnsSource { get { return this; } }
		// Every column link found in the given expressions, in order.
		public static IEnumerable<TableColumnLink> CollectLinks(IEnumerable<CriteriaOperator> criteria) {
			List<TableColumnLink> links = new List<TableColumnLink>();
			LinkCollector collector = new LinkCollector(links);
			foreach(CriteriaOperator item in criteria)
				collector.Process(item);
			return links;
		}
		class LinkCollector : SelectCriteriaPatcherBase {
			readonly List<TableColumnLink> links;
			public LinkCollector(List<TableColumnLink> links) { this.links = links; }
			public override CriteriaOperator Visit(TableColumnLink link) {
				links.Add(link);
				return link;
			}
		}
	}
}
