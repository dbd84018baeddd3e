// Own type of DashboardCommon, missing from the fragment: an owner of a property descriptor collection.
using System.ComponentModel;
namespace DevExpress.DashboardCommon.Native {
	public interface IPropertyDescriptorCollectionOwner {
		PropertyDescriptorCollection Properties { get; }
	}
}
