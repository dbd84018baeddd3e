// Own type of DashboardCommon, missing from the fragment: a list of data item containers with the XML serializer that saves and loads it.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Xml.Linq;
using DevExpress.DataAccess.Native;
namespace DevExpress.DashboardCommon {
	public class DataItemContainerCollection<T> : Collection<T> {
		public DataItemContainerCollection() { }
		protected XmlSerializer<IList<T>> XmlSerializer { get; set; }
		internal XElement SaveToXml() { return XmlSerializer != null ? XmlSerializer.SaveToXml(this, null) : null; }
		internal void LoadFromXml(XElement element) {
			if(XmlSerializer == null || element == null) return;
			Clear();
			foreach(T item in XmlSerializer.LoadFromXml(element, null))
				Add(item);
		}
	}
}
