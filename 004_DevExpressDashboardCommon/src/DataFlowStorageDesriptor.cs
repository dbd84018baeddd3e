// Own type of DashboardCommon, missing from the fragment: describes a data flow storage column (name and type) to the criteria compiler.
using System;
using System.ComponentModel;
using DevExpress.DataProcessing;
namespace DevExpress.DashboardCommon {
	class DataFlowStorageDesriptor : PropertyDescriptor {
		readonly IDataFlowStorageColumn column;
		public DataFlowStorageDesriptor(IDataFlowStorageColumn column) : base(column.Name, null) { this.column = column; }
		public override Type ComponentType { get { return typeof(object); } }
		public override bool IsReadOnly { get { return true; } }
		public override Type PropertyType { get { return column.Type; } }
		public override bool CanResetValue(object component) { return false; }
		public override object GetValue(object component) { throw new NotSupportedException("A storage column is read through its data flow."); }
		public override void ResetValue(object component) { }
		public override void SetValue(object component, object value) { throw new NotSupportedException(); }
		public override bool ShouldSerializeValue(object component) { return false; }
	}
}
