// Stand-in for DevExpress.DataAccess.Native.DataFederation.FederationDataSourceSerializerBase<T>: saves a federation data source's name and sources as XML and loads them back (subclasses write and read each source).
using System.Xml.Linq;
using DevExpress.DataAccess.DataFederation;
using DevExpress.DataAccess.Native.DataFederation.Joiners;
namespace DevExpress.DataAccess.Native.DataFederation {
	public abstract class FederationDataSourceSerializerBase<T> : IFederationDataSourceSerializer where T : FederationDataSourceBase {
		protected FederationDataSourceSerializerBase(T dataSource) { DataSource = dataSource; }
		protected T DataSource { get; private set; }
		public virtual XElement SaveToXml() {
			XElement element = new XElement("FederationDataSource");
			if(DataSource.Name != null) element.Add(new XAttribute("Name", DataSource.Name));
			XElement sources = new XElement("Sources");
			foreach(Source source in DataSource.Sources) {
				XElement sourceElement = new XElement("Source");
				SaveSourceContents(sourceElement, source);
				sources.Add(sourceElement);
			}
			element.Add(sources);
			return element;
		}
		public virtual void LoadFromXml(XElement element) {
			XAttribute name = element.Attribute("Name");
			if(name != null) DataSource.Name = name.Value;
			XElement sources = element.Element("Sources");
			if(sources == null) return;
			DataSource.Sources.Clear();
			foreach(XElement sourceElement in sources.Elements("Source"))
				DataSource.Sources.Add(LoadSource(sourceElement));
		}
		protected abstract Source LoadSource(XElement sourceElement);
		protected abstract void SaveSourceContents(XElement sourceElement, Source source);
	}
}
