/*
 * Criteria compiler descriptor that compiles filter criteria against FilterElementData, resolving
 * each property path with Expression.Property on the base expression.
 */
using System;
using DevExpress.Data.Filtering;
using DevExpress.Data.Linq.Dynamic.Implementation;
using System.Linq.Expressions;

namespace DevExpress.DashboardCommon.Native {
	public class ListBoxDashboardItemCriteriaCompilerDescriptor : CriteriaCompilerDescriptor {
		public override Type ObjectType {
			get { return typeof(FilterElementData); }
		}
		public override Expression MakePropertyAccess(Expression baseExpression, string propertyPath) {
			return Expression.Property(baseExpression, propertyPath);
		}
	}
}
