// Stand-in for DevExpress.Data.Filtering.IQueryCriteriaVisitor: visits expressions of queries (columns of nodes and sub-queries too).
using DevExpress.Xpo.DB;
namespace DevExpress.Data.Filtering {
	public interface IQueryCriteriaVisitor<T> : ICriteriaVisitor<T> {
		T Visit(QueryOperand theOperand);
		T Visit(QuerySubQueryContainer theOperand);
	}
}
