/*
 * Writes and reads a federation Source as XML. Its name goes into an attribute, its data member
 * into a DataMember element, and its data source into a DataSource element that holds only an ID.
 * One constructor supplies the save context that issues IDs. The other supplies the collector that
 * receives each ID with its Source on load, since no data source is read here. Each instance
 * therefore serves only saving or only loading.
 */
using System.Xml.Linq;
using DevExpress.DataAccess.DataFederation;
using DevExpress.DataAccess.Native;

namespace DevExpress.DashboardCommon.Native {
	class FederationSourceXmlSerializer : XmlSerializer<Source> {
		const string XML_Source = "Source";
		const string XML_Name = "Name";
		protected const string XML_DataSource = "DataSource";
		const string XML_DataMember = "DataMember";
		readonly ISaveFederationContext saveContext;
		readonly IFederationSourcesCollector loadContext;
		
		/// <summary>
		/// loadContext stays null, so loading with this instance never records data source IDs.
		/// </summary>
		public FederationSourceXmlSerializer(ISaveFederationContext saveContext) : base(XML_Source) {
			this.saveContext = saveContext;
		}
		/// <summary>
		/// saveContext stays null, so this instance must not save a Source that has a data source.
		/// </summary>
		public FederationSourceXmlSerializer(IFederationSourcesCollector loadContext) : base(XML_Source) {
			this.loadContext = loadContext;
		}

		public override bool Check(Source obj) {
			return true;
		}
		public override XElement SaveToXml(Source obj, object context) {
			var sourceEl = new XElement(Name);
			// Null parts are left out, so loading them gives null.
			SaveName(sourceEl, obj.Name);
			SaveDataSource(sourceEl, obj.DataSource);
			SaveDataMember(sourceEl, obj.DataMember);
			return sourceEl;
		}

		void SaveName(XElement rootEl, string name) {
			if (name != null)
				rootEl.AddAttribute(name, XML_Name);
		}

		void SaveDataMember(XElement rootEl, string dataMember) {
			if (dataMember == null)
				return;

			var dmEl = new XElement(XML_DataMember, dataMember);
			rootEl.Add(dmEl);
		}
		void SaveDataSource(XElement rootEl, object dataSource) {
			if (dataSource == null)
				return;

			// Only an IDashboardDataSource can be saved. Any other object throws
			// NotSupportedException.
			var ds = dataSource as IDashboardDataSource;
			if (ds == null)
				throw new System.NotSupportedException();
			var id = saveContext.Save(ds);

			var dsEl = new XElement(XML_DataSource, id);
			rootEl.Add(dsEl);
		}

		public override Source LoadFromXml(XElement element, object context) {
			var name = LoadName(element);
			var dataMember = LoadDataMember(element);
			// DataSource is not set here. Only its ID reaches the collector.
			var source = new Source {  Name = name, DataMember = dataMember };
			LoadDataSource(source, element);
			return source;
		}
		string LoadName(XElement element) {
			return element.GetAttributeValue(XML_Name);
		}
		string LoadDataMember(XElement element) {
			var el = element.Element(XML_DataMember);
			return el?.Value;
		}
		void LoadDataSource(Source loading, XElement element) {
			var el = element.Element(XML_DataSource);
			if(el == null)
				return;
			
			// Without a load context, the ID is read and dropped.
			if(loadContext != null)
				loadContext.Register(el.Value, loading);
		}
	}
}
