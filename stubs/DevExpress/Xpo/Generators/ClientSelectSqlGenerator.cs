// Stand-in for DevExpress.Xpo.Generators.ClientSelectSqlGenerator: builds a select statement from its parts (filter, operands, grouping, sorting, paging) as they are given; no SQL is generated.
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.PivotGrid.ServerMode.Queryable;
using DevExpress.Xpo.DB;
namespace DevExpress.Xpo.Generators {
	public static class ClientSelectSqlGenerator {
		public static SelectStatement GenerateSelect(XPClassInfo classInfo, CriteriaOperator filter, CriteriaOperatorCollection properties, SortingCollection sorting, CriteriaOperatorCollection groupProperties, CriteriaOperator groupCriteria, CollectionCriteriaPatcher patcher, int skip, int top) {
			SelectStatement statement = new SelectStatement();
			statement.Condition = filter;
			if(properties != null) statement.Operands.AddRange(properties);
			if(groupProperties != null) statement.GroupProperties.AddRange(groupProperties);
			if(sorting != null) statement.SortProperties.AddRange(sorting.Select(s => new SortingColumn(s.Property, s.Direction)));
			statement.SkipSelectedRecords = skip;
			statement.TopSelectedRecords = top;
			return statement;
		}
	}
}
