// Own type of DashboardCommon, missing from the fragment (second half): title, parameters, data sources and colours of the dashboard; saving to and loading from an XML document; rebuilding and cloning the layout.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using DevExpress.DashboardCommon.Native;
using DevExpress.DashboardCommon.Layout;
namespace DevExpress.DashboardCommon {
	public partial class Dashboard {
		const string xmlDashboard = "Dashboard";
		const string xmlTitle = "Title";
		const string xmlDataSources = "DataSources";
		const string xmlItems = "Items";
		const string xmlGroups = "Groups";
		/// <summary>
		/// These four objects live as long as the dashboard; loading adds to them and never
		/// replaces them.
		/// </summary>
		readonly DataSourceCollection dataSources = new DataSourceCollection();
		readonly DashboardParameterCollection parameters = new DashboardParameterCollection();
		readonly DashboardTitle title = new DashboardTitle();
		readonly ColorSchemeContainer colorSchemeContainer = new ColorSchemeContainer();
		public DataSourceCollection DataSources { get { return dataSources; } }
		public DashboardParameterCollection Parameters { get { return parameters; } }
		public DashboardTitle Title { get { return title; } }
		public ColorSchemeContainer ColorSchemeContainer { get { return colorSchemeContainer; } }
		public IFieldInfoProvider FieldInfoProvider { get; set; }
		public XDocument SaveToXDocument() {
			XElement root = new XElement(xmlDashboard);
			XElement titleElement = new XElement(xmlTitle);
			title.SaveToXml(titleElement);
			root.Add(titleElement);
			XElement dataSourcesElement = new XElement(xmlDataSources);
			foreach(IDashboardDataSource dataSource in dataSources) {
				// A data source with no registered serializer is skipped and does not appear in
				// the saved XML.
				var serializer = XmlRepository.DataSourceRepository.GetSerializer(dataSource);
				if(serializer != null)
					dataSourcesElement.Add(serializer.SaveToXml(dataSource));
			}
			root.Add(dataSourcesElement);
			parameters.SaveToXml(root);
			XElement itemsElement = new XElement(xmlItems);
			XElement groupsElement = new XElement(xmlGroups);
			// Groups go under Groups and every other item under Items. Items with no serializer
			// are dropped.
			foreach(DashboardItem item in ItemsAndGroups) {
				var serializer = XmlRepository.DashboardItemRepository.GetSerializer(item);
				if(serializer != null)
					(item is DashboardItemGroup ? groupsElement : itemsElement).Add(serializer.SaveToXml(item));
			}
			root.Add(itemsElement);
			// The Items element is always written, even when empty. Groups is written only when it
			// has children.
			if(groupsElement.HasElements)
				root.Add(groupsElement);
			return new XDocument(root);
		}
		public void LoadFromXml(string filePath) {
			LoadFromXDocument(XDocument.Load(filePath));
		}
		public void LoadFromXDocument(XDocument document) {
			LoadFromXml(document.Root);
		}
		/// <summary>
		/// Loading clears nothing first, so the loaded data sources and items join whatever the
		/// dashboard already holds. Elements whose names have no serializer are ignored.
		/// </summary>
		void LoadFromXml(XElement root) {
			XElement titleElement = root.Element(xmlTitle);
			if(titleElement != null)
				title.LoadFromXml(titleElement);
			XElement dataSourcesElement = root.Element(xmlDataSources);
			if(dataSourcesElement != null)
				foreach(XElement element in dataSourcesElement.Elements()) {
					var serializer = XmlRepository.DataSourceRepository.GetSerializer(element.Name.LocalName);
					if(serializer != null)
						dataSources.Add(serializer.LoadFromXml(element));
				}
			parameters.LoadFromXml(root);
			List<DashboardItem> loaded = new List<DashboardItem>();
			// Items and Groups are both read into one list before anything is attached, so every
			// loaded item exists before parents are looked up.
			foreach(string collectionName in new[] { xmlItems, xmlGroups }) {
				XElement collection = root.Element(collectionName);
				if(collection == null) continue;
				foreach(XElement element in collection.Elements()) {
					var serializer = XmlRepository.DashboardItemRepository.GetSerializer(element.Name.LocalName);
					if(serializer != null)
						loaded.Add(serializer.LoadFromXml(element));
				}
			}
			// The split is by type, not by source element, so a group found under Items still ends
			// up in groups.
			items.AddRange(loaded.Where(item => !(item is DashboardItemGroup)));
			groups.AddRange(loaded.OfType<DashboardItemGroup>());
			foreach(DashboardItem item in loaded.Where(i => !string.IsNullOrEmpty(i.ParentContainerName))) {
				// The parent is the first item from GetDashboardItems with that component name. If
				// it is not found or is not a container, the child stays unattached.
				IDashboardItemContainer container = GetDashboardItems().FirstOrDefault(i => i.ComponentName == item.ParentContainerName) as IDashboardItemContainer;
				if(container != null)
					container.Add(item);
			}
		}
		public void RebuildLayout() {
			// The previous layout is discarded. Every item without a parent container becomes a
			// child of a new vertical root, with weight 1 for both the root and each node.
			DashboardLayoutGroup root = new DashboardLayoutGroup(OrientationType.Vertical, 1);
			foreach(DashboardItem item in ItemsAndGroups.Where(i => i.ParentContainer == null))
				root.Add(item.CreateDashboardLayoutNode(1));
			LayoutRoot = root;
		}
		public void RebuildLayout(int width, int height) {
			// width and height are ignored; the layout is built exactly as in the overload without
			// sizes.
			RebuildLayout();
		}
		public DashboardLayoutGroup CloneLayout(IEnumerable<DashboardItem> dashboardItems) {
			if(LayoutRoot == null) return null;
			// Items without a component name are left out. Of several items with the same name,
			// only the first is used; for example, two items named chart1 map to the earlier one.
			Dictionary<string, DashboardItem> byName = dashboardItems.Where(i => i.ComponentName != null).GroupBy(i => i.ComponentName).ToDictionary(g => g.Key, g => g.First());
			// The cast holds because CloneNode returns a group whenever it is given one.
			return (DashboardLayoutGroup)CloneNode(LayoutRoot, byName);
		}
		/// <summary>
		/// A leaf whose item is not in the map returns null and is dropped by its parent. A group
		/// is always cloned with its orientation and weight, and it keeps only the children that
		/// clone, so it may end up empty.
		/// </summary>
		static DashboardLayoutNode CloneNode(DashboardLayoutNode node, Dictionary<string, DashboardItem> byName) {
			DashboardItem item = null;
			if(node.DashboardItem != null && node.DashboardItem.ComponentName != null)
				byName.TryGetValue(node.DashboardItem.ComponentName, out item);
			DashboardLayoutGroup group = node as DashboardLayoutGroup;
			if(group == null)
				return item == null ? null : new DashboardLayoutNode(item, node.Weight);
			DashboardLayoutGroup clone = new DashboardLayoutGroup(item, group.Orientation, group.Weight);
			foreach(DashboardLayoutNode child in group.ChildNodes) {
				DashboardLayoutNode childClone = CloneNode(child, byName);
				if(childClone != null)
					clone.Add(childClone);
			}
			return clone;
		}
		public IEnumerable<DashboardItem> CloneItems(XDocument document) {
			// Loading into a fresh Dashboard makes the returned items new instances, separate from
			// this dashboard's items.
			Dashboard copy = new Dashboard();
			copy.LoadFromXDocument(document);
			return copy.GetDashboardItems().ToList();
		}
	}
}
