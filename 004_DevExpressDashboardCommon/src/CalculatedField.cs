// Own type of DashboardCommon, missing from the fragment: a field of a data source computed from an expression.
namespace DevExpress.DashboardCommon {
	/// <summary>
	/// Holds one calculated field's name, data member, expression and result type, all settable
	/// without checks, so any of them may be null.
	/// </summary>
	public class CalculatedField {
		public CalculatedField() { }
		public CalculatedField(string expression) { Expression = expression; }
		public string Name { get; set; }
		public string DataMember { get; set; }
		public string Expression { get; set; }
		public CalculatedFieldType DataType { get; set; }
		/// <summary>
		/// Returns Expression unchanged, so reading FinalExpression or Expression gives the same
		/// string.
		/// </summary>
		public string FinalExpression { get { return Expression; } }
		/// <summary>
		/// Looks up the expression by name through the provider. A null provider, an unknown name
		/// or an empty expression gives false before any parsing. Otherwise the expression is
		/// parsed, and the result is true only when the parse is valid and the checker finds an
		/// aggregate in the parsed criteria.
		/// </summary>
		public static bool CheckHasAggregate(string name, Native.ICalculatedFieldsExpressionsProvider provider) {
			string expression = provider != null ? provider.GetCalculatedFieldExpression(name) : null;
			if(string.IsNullOrEmpty(expression)) return false;
			DevExpress.Data.Filtering.VisitedCriteriaOperator parsed = DevExpress.PivotGrid.CriteriaVisitors.CriteriaPatcherBase.ParseExpresssion(expression, true);
			return parsed.Validity.IsValid && DevExpress.PivotGrid.ServerMode.Queryable.HasAggregateCriteriaChecker.Check(parsed.Criteria, null);
		}
	}
}
