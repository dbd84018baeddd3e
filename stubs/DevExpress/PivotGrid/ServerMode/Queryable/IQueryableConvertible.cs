// Stand-in for DevExpress.PivotGrid.ServerMode.Queryable.IQueryableConvertible: a custom function that a LINQ provider can translate.
using System.Linq.Expressions;
using DevExpress.Data.Linq;
namespace DevExpress.PivotGrid.ServerMode.Queryable {
	public interface IQueryableConvertible {
		QueryableKind QueryableKind { get; }
		bool ConversionSupported { get; }
		Expression Convert(CriteriaOperatorCollection operands, ParameterExpression thisExpression, ICriteriaToExpressionConverter converter);
	}
}
