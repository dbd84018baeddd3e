// Stand-in for a DevExpress.Data.Browsing.Design.IPropertyDescriptor made from a System.ComponentModel.PropertyDescriptor.
using System;
using System.ComponentModel;
namespace DevExpress.Data.Browsing.Design {
	public class PropertyDescriptorWrapper : IPropertyDescriptor {
		readonly PropertyDescriptor descriptor;
		public PropertyDescriptorWrapper(PropertyDescriptor descriptor) { this.descriptor = descriptor; }
		public string Name { get { return descriptor.Name; } }
		public string DisplayName { get { return descriptor.DisplayName; } }
		public Type PropertyType { get { return descriptor.PropertyType; } }
	}
}
