// Own type of DashboardCommon, missing from the fragment: a list of Dimension items that reports added and removed items, with its XML.
using System.Xml.Linq;
using DevExpress.DashboardCommon.Native;
using DevExpress.DataAccess;
namespace DevExpress.DashboardCommon {
	public class DimensionCollection : NotifyingCollection<Dimension> {
		internal void SaveToXml(XElement element, string collectionName, string itemName) {
			DataItemListXml.Save(this, element, collectionName, itemName);
		}
		internal void LoadFromXml(XElement element, string collectionName, string itemName) {
			Clear();
			AddRange(DataItemListXml.Load<Dimension>(element, collectionName, itemName));
		}
		internal void OnEndLoading(DataItemRepository repository, DataDashboardItem owner) {
			foreach(Dimension item in this)
				repository.Add(item);
		}
	}
}
