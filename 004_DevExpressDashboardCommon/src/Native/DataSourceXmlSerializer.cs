// Own type of DashboardCommon, missing from the fragment: the XML serializer of one kind of dashboard data source, known by its element name; subclasses load and save the data source.
using System;
using System.Xml.Linq;
namespace DevExpress.DashboardCommon.Native {
	public abstract class DataSourceXmlSerializer<T> where T : IDashboardDataSource {
		protected DataSourceXmlSerializer(string name) { Name = name; }
		public string Name { get; private set; }
		public T LoadFromXml(XElement element, object context) {
			T dataSource = Activator.CreateInstance<T>();
			LoadFromXmlInternal(element, dataSource, context);
			return dataSource;
		}
		protected abstract void LoadFromXmlInternal(XElement element, IDashboardDataSource dataSource, object context);
		public abstract XElement SaveToXml(IDashboardDataSource obj, object context);
	}
}
