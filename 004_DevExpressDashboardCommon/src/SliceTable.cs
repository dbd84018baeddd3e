// Own type of DashboardCommon (was a stand-in in stubs/): a table of a custom item: its dimensions and measures, reported to the owning item when they change.
using System.Linq;
using System.Xml.Linq;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	/// <summary>
	/// Holds a table's dimensions and measures and forwards their changes to the owning custom
	/// item, once DashboardItem has been set.
	/// </summary>
	public class SliceTable {
		const string xmlDimensions = "Dimensions";
		const string xmlDimension = "Dimension";
		const string xmlMeasures = "Measures";
		const string xmlMeasure = "Measure";
		readonly DimensionCollection dimensions = new DimensionCollection();
		readonly MeasureCollection measures = new MeasureCollection();
		public SliceTable() {
			// Both collections cast their added and removed items to DataItem and send them
			// through the same handler.
			dimensions.CollectionChanged += (sender, e) => OnDataItemsChanged(e.AddedItems.Cast<DataItem>(), e.RemovedItems.Cast<DataItem>());
			measures.CollectionChanged += (sender, e) => OnDataItemsChanged(e.AddedItems.Cast<DataItem>(), e.RemovedItems.Cast<DataItem>());
		}
		public string Name { get; set; }
		public DimensionCollection Dimensions { get { return dimensions; } }
		public MeasureCollection Measures { get { return measures; } }
		internal CustomDashboardItem DashboardItem { get; set; }
		/// <summary>
		/// True when either collection holds at least one item.
		/// </summary>
		internal bool HasDataItems { get { return dimensions.Count > 0 || measures.Count > 0; } }
		void OnDataItemsChanged(System.Collections.Generic.IEnumerable<DataItem> added, System.Collections.Generic.IEnumerable<DataItem> removed) {
			// Until an owner is assigned, changes are dropped, so items added beforehand are never
			// reported to it.
			if(DashboardItem != null)
				DashboardItem.OnSliceTableDataItemsCollectionChanged(added, removed);
		}
		internal XElement SaveToXml(string elementName) {
			XElement element = new XElement(elementName);
			// The Name attribute is written only when the name is non-null.
			if(Name != null) element.Add(new XAttribute("Name", Name));
			// Dimensions are written before measures, each under a group element with a per-item
			// element name; LoadFromXml uses the same names.
			dimensions.SaveToXml(element, xmlDimensions, xmlDimension);
			measures.SaveToXml(element, xmlMeasures, xmlMeasure);
			return element;
		}
		internal void LoadFromXml(XElement element) {
			Name = XmlHelper.GetAttributeValue(element, "Name");
			dimensions.LoadFromXml(element, xmlDimensions, xmlDimension);
			measures.LoadFromXml(element, xmlMeasures, xmlMeasure);
		}
		internal void OnEndLoading() {
			// Finishing the collections needs the owner's DataItemRepository, so a table without
			// an owner skips this step.
			if(DashboardItem == null) return;
			dimensions.OnEndLoading(DashboardItem.DataItemRepository, DashboardItem);
			measures.OnEndLoading(DashboardItem.DataItemRepository, DashboardItem);
		}
	}
}
