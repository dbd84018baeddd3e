// Stand-in for the default properties provider of DevExpress.Data.Browsing.Design.PickManagerBase: the item properties of a data member as System.Windows.Forms.ListBindingHelper gives them.
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
namespace DevExpress.Data.Browsing.Design {
	public class TypeDescriptorPropertiesProvider : IPropertiesProvider {
		public void GetItemProperties(object dataSource, string dataMember, EventHandler<GetPropertiesEventArgs> callback) {
			PropertyDescriptorCollection properties = dataSource != null ? ListBindingHelper.GetListItemProperties(ListBindingHelper.GetList(dataSource, dataMember ?? string.Empty)) : PropertyDescriptorCollection.Empty;
			callback(this, new GetPropertiesEventArgs(properties.Cast<PropertyDescriptor>().Select(p => (IPropertyDescriptor)new PropertyDescriptorWrapper(p)).ToArray()));
		}
	}
}
