// Own type of DashboardCommon, missing from the fragment: a list of Measure items that reports added and removed items, with its XML.
using System.Xml.Linq;
using DevExpress.DashboardCommon.Native;
using DevExpress.DataAccess;
namespace DevExpress.DashboardCommon {
	public class MeasureCollection : NotifyingCollection<Measure> {
		internal void SaveToXml(XElement element, string collectionName, string itemName) {
			DataItemListXml.Save(this, element, collectionName, itemName);
		}
		internal void LoadFromXml(XElement element, string collectionName, string itemName) {
			Clear();
			AddRange(DataItemListXml.Load<Measure>(element, collectionName, itemName));
		}
		internal void OnEndLoading(DataItemRepository repository, DataDashboardItem owner) {
			foreach(Measure item in this)
				repository.Add(item);
		}
	}
}
