// Stand-in for DevExpress.PivotGrid.ServerMode.Queryable.ICustomFunctionOperatorConvertibleToExpression: a custom function that turns into a LINQ expression.
using System.Linq.Expressions;
using DevExpress.Data.Filtering;
using DevExpress.Data.Linq;
namespace DevExpress.PivotGrid.ServerMode.Queryable {
	public interface ICustomFunctionOperatorConvertibleToExpression : ICustomFunctionOperator {
		Expression Convert(ICriteriaToExpressionConverter converter, params Expression[] operands);
	}
}
