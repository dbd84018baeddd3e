/*
 * Assigns IDs to data sources referenced by federation sources and stores them as a Context block.
 * FederationSerializationContext gives each distinct data source one name as sources are saved.
 * FederationContextXmlSerializer writes every pair as a ContextItem with an ID attribute and the
 * data source's own XML, and reads them back into ContextItems. FederationSourcesCollector groups
 * Source objects by the ID they reference during load. ComponentNameSaveContext uses a
 * component-name key as the ID and records nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using DevExpress.DataAccess.DataFederation;
using DevExpress.DataAccess.Native;
using DevExpress.DataAccess.Native.DataFederation;
using DevExpress.DataProcessing;

namespace DevExpress.DashboardCommon.Native {
	class FederationSerializationContext : ISaveFederationContext {
		const string defaultName = "contextItem";
		
		/// <summary>
		/// Maps each data source to its assigned ID. Save fills it, and SaveToXml writes it out.
		/// </summary>
		public Dictionary<IDashboardDataSource, string> Saved { get; } = new Dictionary<IDashboardDataSource, string>();
		/// <summary>
		/// Filled only by LoadFromXml, never by Save.
		/// </summary>
		public IList<Named<IDashboardDataSource>> ContextItems { get; } = new List<Named<IDashboardDataSource>>();
		IUniqueNameProvider names = new UniqueNameProvider();

		public string Save(IDashboardDataSource dataSource) {
			string result;
			// The same instance always gets the same ID, so several sources sharing one data
			// source point to one ContextItem.
			if(Saved.TryGetValue(dataSource, out result))
				return result;
			// A null ComponentName falls back to "contextItem". Keeping IDs distinct is left to
			// names.NextName.
			var baseName = dataSource.ComponentName ?? defaultName;
			var uniqueName = names.NextName(baseName);
			Saved.Add(dataSource, uniqueName);
			return uniqueName;
		}

		public XElement SaveToXml(IServiceProvider provider) {
			return new FederationContextXmlSerializer(this).SaveToXml(provider);
		}

		public void LoadFromXml(XElement element, IServiceProvider provider) {
			// A null element returns early and leaves ContextItems untouched, whereas the
			// serializer clears them first.
			if(element == null)
				return;
			new FederationContextXmlSerializer(this).LoadFromXml(element, provider);
		}
	}

	class FederationContextXmlSerializer {
		public const string XML_Context = "Context";
		const string XML_ContextItem = "ContextItem";
		const string XML_ID = "ID";
		FederationSerializationContext context;

		public FederationContextXmlSerializer(FederationSerializationContext context) {
			this.context = context;
		}

		public XElement SaveToXml(IServiceProvider provider) {
			var el = new XElement(XML_Context);
			// Writes one ContextItem per entry of Saved, in dictionary enumeration order.
			foreach(var contextItem in context.Saved)
				SaveContextItem(el, contextItem, provider);
			return el;
		}
		void SaveContextItem(XElement rootEl, KeyValuePair<IDashboardDataSource, string> contextItem, IServiceProvider provider) {
			var el = new XElement(XML_ContextItem);
			rootEl.Add(el);
			el.AddAttribute(contextItem.Value, XML_ID);
			SaveDataSource(el, contextItem.Key, provider);
		}

		void SaveDataSource(XElement rootEl, IDashboardDataSource dataSource, IServiceProvider provider) {
			var repo = XmlRepository.DataSourceRepository;
			// The repository picks the serializer from the data source instance.
			var serializer = repo.GetSerializer(dataSource);
			var dsEl = serializer.SaveToXml(dataSource, provider);
			rootEl.Add(dsEl);
		}

		public void LoadFromXml(XElement rootEl, IServiceProvider serviceProvider) {
			// ContextItems is cleared first, so a null root or a missing Context child leaves it
			// empty.
			context.ContextItems.Clear();
			if(rootEl == null)
				return;
			
			// Expects the element containing Context, not the Context element that SaveToXml
			// returns.
			var contextEl = rootEl.Element(XML_Context);
			if(contextEl == null)
				return;
			
			// Every child counts as an item, whatever its name.
			foreach(var contextItemEl in contextEl.Elements())
				LoadContextItem(contextItemEl, serviceProvider);
		}
		void LoadContextItem(XElement contextItemEl, IServiceProvider serviceProvider) {
			var id = contextItemEl.GetAttributeValue(XML_ID);
			// Single() throws unless the item has exactly one child element.
			var dataSource = LoadDataSource(contextItemEl.Elements().Single(), serviceProvider);
			context.ContextItems.Add(Named.New(id, dataSource));
		}
		
		IDashboardDataSource LoadDataSource(XElement dataSourceEl, IServiceProvider serviceProvider) {
			// The element name selects the serializer from the repository.
			var dataSourceType = dataSourceEl.Name.ToString();
			var serializer = XmlRepository.DataSourceRepository.GetSerializer(dataSourceType);
			return serializer.LoadFromXml(dataSourceEl, serviceProvider);
		}
	}

	class FederationSourcesCollector : IFederationSourcesCollector {
		/// <summary>
		/// Maps an ID to the distinct Source objects that reference it. Registering the same source
		/// twice keeps one entry.
		/// </summary>
		public Dictionary<string, HashSet<Source>> Collected { get; } = new Dictionary<string, HashSet<Source>>();

		void IFederationSourcesCollector.Register(string id, Source source) {
			HashSet<Source> collected;
			if(!Collected.TryGetValue(id, out collected))
				collected = Collected[id] = new HashSet<Source>();
			collected.Add(source);
		}
	}

	static class ComponentNameKey {
		public static string GetComponentNameKey(this IDashboardDataSource dataSource) {
			if(dataSource == null)
				return null;
			// A null source gives null. Without a ComponentName, the hash code as text is used.
			return dataSource.ComponentName ?? dataSource.GetHashCode().ToString();
		}
	}
	class ComponentNameSaveContext : ISaveFederationContext {
		public string Save(IDashboardDataSource dataSource) {
			return dataSource.GetComponentNameKey();
		}
	}
}
