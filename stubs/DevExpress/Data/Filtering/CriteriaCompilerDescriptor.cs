// Stand-in for DevExpress.Data.Filtering.CriteriaCompilerDescriptor: describes the properties a compiled criteria reads.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
namespace DevExpress.Data.Filtering {
	public class CriteriaCompilerDescriptor {
		public PropertyDescriptorCollection Properties { get; private set; }
		public static CriteriaCompilerDescriptor Get(PropertyDescriptorCollection properties) { return new CriteriaCompilerDescriptor { Properties = properties }; }
		public virtual Type ObjectType { get { return typeof(object); } }
		public virtual Expression MakePropertyAccess(Expression baseExpression, string propertyPath) {
			return Expression.PropertyOrField(baseExpression, propertyPath);
		}
	}
}
