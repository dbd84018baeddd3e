// Own type of DashboardCommon, missing from the fragment: a data source's expression with its calculated fields and parameters expanded.
using DevExpress.Data.Filtering;
namespace DevExpress.DashboardCommon.Native {
	public static class DataSourceExtentions {
		public static VisitedCriteriaOperator GetExpandedCalculatedFieldExpressionOperator(IDashboardDataSource dataSource, string dataMember, string expression, string fieldName, IActualParametersProvider parametersProvider, bool actualValues) {
			return CalculatedFieldsExpressionExpander.Expand(fieldName, expression, parametersProvider, dataSource.GetCalculatedFieldsController(), actualValues);
		}
	}
}
