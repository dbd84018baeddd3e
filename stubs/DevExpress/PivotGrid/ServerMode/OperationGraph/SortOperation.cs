// Stand-in for DevExpress.PivotGrid.ServerMode.OperationGraph.SortOperation: sorts the rows of an inner operation.
using System.Collections.Generic;
using System.Linq;
namespace DevExpress.PivotGrid.ServerMode.OperationGraph {
	public class SortOperation : OperationBase {
		public SortOperation(OperationBase operation, IEnumerable<SortOperationItem> sorting) {
			OperationBase = operation;
			Sorting = sorting.ToList();
		}
		public OperationBase OperationBase { get; set; }
		public List<SortOperationItem> Sorting { get; }
		public override T Accept<T>(ITableOperationVisitor<T> visitor) { return visitor.Visit(this); }
		public override TableOperation InnerTableOperation { get { return OperationBase.InnerTableOperation; } }
		public override OperationBase InnerColumnsSource { get { return OperationBase.InnerColumnsSource; } }
	}
}
