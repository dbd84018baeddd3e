// Stand-in for DevExpress.Data.Filtering.CriteriaCompilerDescriptor: the members the parts call.
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
namespace DevExpress.Data.Filtering {
	public class CriteriaCompilerDescriptor {
		public virtual Type ObjectType { get { return typeof(object); } }
		public virtual Expression MakePropertyAccess(Expression baseExpression, string propertyPath) {
			return Expression.PropertyOrField(baseExpression, propertyPath);
		}
	}
}
