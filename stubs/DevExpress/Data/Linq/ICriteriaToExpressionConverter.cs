// Stand-in for DevExpress.Data.Linq.ICriteriaToExpressionConverter: turns an expression of the criteria language into a LINQ expression.
using System.Linq.Expressions;
using DevExpress.Data.Filtering;
namespace DevExpress.Data.Linq {
	public interface ICriteriaToExpressionConverter {
		Expression Convert(ParameterExpression thisExpression, CriteriaOperator op);
	}
}
