// Stand-in for DevExpress.Data.Browsing.Design.IPropertiesProvider: hands the item properties of a data member to a callback.
using System;
namespace DevExpress.Data.Browsing.Design {
	public interface IPropertiesProvider {
		void GetItemProperties(object dataSource, string dataMember, EventHandler<GetPropertiesEventArgs> callback);
	}
}
