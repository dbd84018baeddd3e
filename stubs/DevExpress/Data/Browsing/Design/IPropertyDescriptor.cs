// Stand-in for DevExpress.Data.Browsing.Design.IPropertyDescriptor: one property of a data member (name, display name, type).
using System;
namespace DevExpress.Data.Browsing.Design {
	public interface IPropertyDescriptor {
		string Name { get; }
		string DisplayName { get; }
		Type PropertyType { get; }
	}
}
