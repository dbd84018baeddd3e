// Stand-in for DevExpress.Data.DataColumnInfo: a column of a list source, read through its property descriptor.
using System;
using System.ComponentModel;
namespace DevExpress.Data {
	public class DataColumnInfo {
		public DataColumnInfo(PropertyDescriptor descriptor) { PropertyDescriptor = descriptor; }
		public PropertyDescriptor PropertyDescriptor { get; private set; }
		public string Name { get { return PropertyDescriptor.Name; } }
		public Type Type { get { return PropertyDescriptor.PropertyType; } }
	}
}
