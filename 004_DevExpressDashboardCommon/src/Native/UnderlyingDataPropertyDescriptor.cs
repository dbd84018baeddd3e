// Own type of DashboardCommon, missing from the fragment: a read-only property that reads one named column of an underlying data row.
using System;
using System.ComponentModel;
using DevExpress.DashboardCommon.DataProcessing;
namespace DevExpress.DashboardCommon.Native {
	/// <summary>
	/// Read-only descriptor for one column of an IDataRow: Name is the column key, and the
	/// constructor's type is reported as PropertyType without checking values against it.
	/// </summary>
	public class UnderlyingDataPropertyDescriptor : PropertyDescriptor {
		readonly Type type;
		public UnderlyingDataPropertyDescriptor(string name, Type type) : base(name, new Attribute[0]) {
			this.type = type;
		}
		/// <summary>
		/// Copies the name and type of another descriptor; a subclass can pair this with its own
		/// GetDataRow override.
		/// </summary>
		public UnderlyingDataPropertyDescriptor(UnderlyingDataPropertyDescriptor basic) : this(basic.Name, basic.type) { }
		/// <summary>
		/// A component that is not an IDataRow gives null here, and GetValue then returns null
		/// instead of throwing.
		/// </summary>
		protected virtual IDataRow GetDataRow(object component) { return component as IDataRow; }
		public override object GetValue(object component) {
			IDataRow row = GetDataRow(component);
			return row != null ? row[Name] : null;
		}
		public override Type ComponentType { get { return typeof(object); } }
		public override bool IsReadOnly { get { return true; } }
		public override Type PropertyType { get { return type; } }
		public override bool CanResetValue(object component) { return false; }
		public override void ResetValue(object component) { throw new NotSupportedException(); }
		public override void SetValue(object component, object value) { throw new NotSupportedException(); }
		public override bool ShouldSerializeValue(object component) { return false; }
	}
}
