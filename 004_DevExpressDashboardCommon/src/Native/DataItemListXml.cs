// Own type of DashboardCommon, missing from the fragment: saves a list of data items under a collection element and reads it back.
using System.Collections.Generic;
using System.Xml.Linq;
namespace DevExpress.DashboardCommon.Native {
	static class DataItemListXml {
		public static void Save<T>(IEnumerable<T> items, XElement element, string collectionName, string itemName) where T : DataItem {
			XElement collection = new XElement(collectionName);
			foreach(T item in items) {
				XElement itemElement = new XElement(itemName);
				item.SaveItemXml(itemElement);
				collection.Add(itemElement);
			}
			if(collection.HasElements) element.Add(collection);
		}
		public static List<T> Load<T>(XElement element, string collectionName, string itemName) where T : DataItem, new() {
			List<T> result = new List<T>();
			XElement collection = element.Element(collectionName);
			if(collection != null)
				foreach(XElement itemElement in collection.Elements(itemName)) {
					T item = new T();
					item.LoadItemXml(itemElement);
					result.Add(item);
				}
			return result;
		}
	}
}
