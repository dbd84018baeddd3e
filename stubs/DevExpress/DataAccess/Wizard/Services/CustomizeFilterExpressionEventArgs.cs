// Stand-in for DevExpress.DataAccess.Wizard.Services.CustomizeFilterExpressionEventArgs: the filter of a query, which handlers may change.
using System;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
namespace DevExpress.DataAccess.Wizard.Services {
	public class CustomizeFilterExpressionEventArgs : EventArgs {
		public CustomizeFilterExpressionEventArgs() { }
		public string QueryName { get; }
		public CriteriaOperator FilterExpression { get; set; }
	}
}
