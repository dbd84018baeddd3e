// Stand-in for DevExpress.XtraEditors.Filtering.ExpressionValidationPropertyDescriptor: a column (name and type) an expression is validated against; it holds no values (a SimplePropertyDescriptor named after the column).
using System;
using DevExpress.Data.PivotGrid;
namespace DevExpress.XtraEditors.Filtering {
	public class ExpressionValidationPropertyDescriptor : SimplePropertyDescriptor {
		public ExpressionValidationPropertyDescriptor(string name, Type propertyType) : base(name, name, propertyType) { }
	}
}
