// Stand-in for DevExpress.XtraEditors.Filtering.ExpressionValidationPropertyDescriptor: a column (name and type) an expression is validated against; it holds no values.
using System;
using System.ComponentModel;
namespace DevExpress.XtraEditors.Filtering {
	public class ExpressionValidationPropertyDescriptor : PropertyDescriptor {
		readonly Type propertyType;
		public ExpressionValidationPropertyDescriptor(string name, Type propertyType) : base(name, null) { this.propertyType = propertyType; }
		public override Type ComponentType { get { return typeof(object); } }
		public override bool IsReadOnly { get { return true; } }
		public override Type PropertyType { get { return propertyType; } }
		public override bool CanResetValue(object component) { return false; }
		public override object GetValue(object component) { return null; }
		public override void ResetValue(object component) { }
		public override void SetValue(object component, object value) { throw new NotSupportedException("The validation column holds no values."); }
		public override bool ShouldSerializeValue(object component) { return false; }
	}
}
