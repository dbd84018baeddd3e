// Stand-in for DevExpress.Data.Filtering.CustomFilterExpressionEventArgs: lets a handler replace a filter expression.
using System;
namespace DevExpress.Data.Filtering {
	public class CustomFilterExpressionEventArgs : EventArgs {
		public CriteriaOperator FilterExpression { get; set; }
	}
}
