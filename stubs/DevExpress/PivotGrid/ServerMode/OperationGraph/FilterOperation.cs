// Stand-in for DevExpress.PivotGrid.ServerMode.OperationGraph.FilterOperation: filters the rows of an inner operation, by one condition or by conditions per filter context (complex).
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.DataProcessing;
namespace DevExpress.PivotGrid.ServerMode.OperationGraph {
	public class FilterOperation : OperationBase {
		public FilterOperation(OperationBase operation, CriteriaOperator condition) {
			OperationBase = operation;
			Condition = condition;
		}
		public FilterOperation(OperationBase operation, List<FilterOperationFilter> filters, FilterContextType filterContextType) {
			OperationBase = operation;
			Filters = filters;
			FilterContextType = filterContextType;
			Condition = CriteriaOperator.And(filters.Select(f => f.Criteria));
		}
		public OperationBase OperationBase { get; set; }
		public CriteriaOperator Condition { get; set; }
		public List<FilterOperationFilter> Filters { get; }
		public FilterContextType FilterContextType { get; private set; }
		public bool IsComplex { get { return Filters != null; } }
		public void SetFilterContextLevel(FilterContextType filterContextType) { FilterContextType = filterContextType; }
		public override T Accept<T>(ITableOperationVisitor<T> visitor) { return visitor.Visit(this); }
		public override TableOperation InnerTableOperation { get { return OperationBase.InnerTableOperation; } }
		public override OperationBase InnerColumnsSource { get { return OperationBase.InnerColumnsSource; } }
	}
}
