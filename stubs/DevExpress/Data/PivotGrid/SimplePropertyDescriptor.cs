// Stand-in for DevExpress.Data.PivotGrid.SimplePropertyDescriptor: a read-only column description (name, display name, type) without values of its own.
using System;
using System.ComponentModel;
namespace DevExpress.Data.PivotGrid {
	public class SimplePropertyDescriptor : PropertyDescriptor {
		readonly string displayName;
		readonly Type propertyType;
		public SimplePropertyDescriptor(string name, string displayName, Type propertyType) : base(name, null) {
			this.displayName = displayName;
			this.propertyType = propertyType;
		}
		public override string DisplayName { get { return displayName; } }
		public override Type ComponentType { get { return typeof(object); } }
		public override bool IsReadOnly { get { return true; } }
		public override Type PropertyType { get { return propertyType; } }
		public override bool CanResetValue(object component) { return false; }
		public override object GetValue(object component) { return null; }
		public override void ResetValue(object component) { }
		public override void SetValue(object component, object value) { throw new NotSupportedException("The column description holds no values."); }
		public override bool ShouldSerializeValue(object component) { return false; }
	}
}
