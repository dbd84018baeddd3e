// Stand-in for DevExpress.DataAccess.DataFederation.SelectExpressionVisitor<T>: hands a select expression to the Visit overload of its kind.
using System;
namespace DevExpress.DataAccess.DataFederation {
	public abstract class SelectExpressionVisitor<T> {
		public T Process(ISelectExpression expression) {
			if(expression is SelectColumnExpression) return Visit((SelectColumnExpression)expression);
			if(expression is SelectExpression) return Visit((SelectExpression)expression);
			if(expression is SelectAllColumnsExpression) return Visit((SelectAllColumnsExpression)expression);
			if(expression is SelectAllNodeColumnsExpression) return Visit((SelectAllNodeColumnsExpression)expression);
			if(expression is SelectRowCountExpression) return Visit((SelectRowCountExpression)expression);
			throw new NotSupportedException();
		}
		protected abstract T Visit(SelectColumnExpression selectColumnExpression);
		protected abstract T Visit(SelectExpression selectExpression);
		protected abstract T Visit(SelectAllColumnsExpression selectAllColumnsExpression);
		protected abstract T Visit(SelectAllNodeColumnsExpression selectAllNodeColumnsExpression);
		protected abstract T Visit(SelectRowCountExpression selectRowCountExpression);
	}
}
