// Stand-in for DevExpress.PivotGrid.ServerMode.Queryable.HasAggregateCriteriaChecker: tells whether a criteria holds an aggregate (an aggregate operand or a sub-query).
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.PivotGrid.CriteriaVisitors;
using DevExpress.PivotGrid.DataCalculation;
using DevExpress.Xpo.DB;
namespace DevExpress.PivotGrid.ServerMode.Queryable {
	public class HasAggregateCriteriaChecker : BaseCriteriaChecker {
		public HasAggregateCriteriaChecker() { }
		public HasAggregateCriteriaChecker(ICustomFunctionsProvider provider) { Provider = provider; }
		public ICustomFunctionsProvider Provider { get; }
		public static bool Check(CriteriaOperator criteria, ICustomFunctionsProvider provider) { return new HasAggregateCriteriaChecker(provider).Process(criteria); }
		public static bool Check(IEnumerable<CriteriaOperator> criterias, ICustomFunctionsProvider provider) { return criterias.Any(c => Check(c, provider)); }
		public override bool Visit(AggregateOperand theOperand) { return true; }
		public override bool Visit(QuerySubQueryContainer theOperand) { return true; }
	}
}
