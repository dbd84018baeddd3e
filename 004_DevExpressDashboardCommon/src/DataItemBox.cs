// Own type of DashboardCommon, missing from the fragment: holds one data item of a dashboard item, reports its replacement and saves it under its own XML element.
using System;
using System.Xml.Linq;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	public class DataItemBox<T> where T : DataItem, new() {
		readonly DataDashboardItem owner;
		readonly string xmlName;
		T dataItem;
		public DataItemBox(DataDashboardItem owner, string xmlName) {
			this.owner = owner;
			this.xmlName = xmlName;
		}
		public event EventHandler<DataItemBoxChangedEventArgs<T>> Changed;
		public T DataItem {
			get { return dataItem; }
			set {
				if(dataItem != value) {
					T old = dataItem;
					dataItem = value;
					Changed?.Invoke(this, new DataItemBoxChangedEventArgs<T>(value, old));
				}
			}
		}
		internal void SaveToXml(XElement element) {
			if(dataItem == null) return;
			XElement itemElement = new XElement(xmlName);
			dataItem.SaveItemXml(itemElement);
			element.Add(itemElement);
		}
		internal void LoadFromXml(XElement element) {
			XElement itemElement = element.Element(xmlName);
			if(itemElement == null) return;
			T item = new T();
			item.LoadItemXml(itemElement);
			dataItem = item;
		}
		internal void OnEndLoading() {
			if(dataItem != null && owner != null)
				owner.DataItemRepository.Add(dataItem);
		}
	}
}
