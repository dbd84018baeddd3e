// Stand-in for DevExpress.Data.DataColumnInfo: a column of a list source (name and type), read through its property descriptor.
using System;
using System.ComponentModel;
namespace DevExpress.Data {
	public class DataColumnInfo {
		public DataColumnInfo(string name, Type type) { Name = name; Type = type; }
		public DataColumnInfo(PropertyDescriptor descriptor) : this(descriptor.Name, descriptor.PropertyType) { PropertyDescriptor = descriptor; }
		public PropertyDescriptor PropertyDescriptor { get; private set; }
		public PropertyDescriptor Descriptor { get { return PropertyDescriptor; } }
		public string Name { get; private set; }
		public Type Type { get; private set; }
		public System.Collections.IComparer CustomComparer { get; set; }
	}
}
