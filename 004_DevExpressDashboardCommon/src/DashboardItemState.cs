using DevExpress.DataAccess.Native.Sql;
using DevExpress.XtraEditors.Filtering.Parsing;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using DevExpress.Utils;
using DevExpress.DashboardCommon.Native;
using DevExpress.DashboardCommon.Helpers;
using DevExpress.DashboardCommon.Native.DashboardRestfulService;
namespace DevExpress.DashboardCommon {
	public class DashboardItemState {
		const string xmlItem = "Item";
		const string xmlItemName = "Name";
		const string xmlTabPageName = "TabPageName";
		const string xmlSelectedLayerIndex = "LayerIndex";
		const string xmlRangeFilterState = "Range";
		const string xmlDrillDownValues = "DrillDown";
		const string xmlMasterFilterValues = "MasterFilter";
#if !DXPORTABLE
		[DescriptionAttribute("Gets the component name of the dashboard item.")]
#endif
		[Localizable(false)]
		public string ItemName { get; internal set; }
#if !DXPORTABLE
		[DescriptionAttribute("Gets or sets an index of the selected dashboard item layer.")]
#endif
		public int SelectedLayerIndex { get; set; }
#if !DXPORTABLE
		[DescriptionAttribute("Gets or sets the state of the Range Filter dashboard item.")]
		[EditorAttribute]
#endif
		public RangeFilterState RangeFilterState {
			get { return range; }
			set { range = value; }
		}
#if !DXPORTABLE
		[DescriptionAttribute("Gets or sets values for the drill-down hierarchy.")]
		[EditorAttribute]
#endif
		public List<object> DrillDownValues {
			get { return drillDownValues; }
			set { drillDownValues = value; }
		}
#if !DXPORTABLE
		[DescriptionAttribute("Gets or sets selected master filter values.")]
		[EditorAttribute]
#endif
		public List<object[]> MasterFilterValues {
			get { return masterFilterValues; }		
			set { masterFilterValues = value; }
		}
#if !DXPORTABLE
		[DescriptionAttribute("Gets the name of the tab page to which the dashboard item belongs.")]
		[EditorAttribute]
#endif
		[Localizable(false)]
		public string TabPageName { get; set; }
		internal DashboardItemState()
			: this(null) {
		}
		RangeFilterState range = new RangeFilterState();
		List<object> drillDownValues = new List<object>();
		List<object[]> masterFilterValues = new List<object[]>();
		public DashboardItemState(string itemName) {
			ItemName = itemName;
		}
		public XElement SaveToXml() {
			XElement element = new XElement(xmlItem);
			if(!string.IsNullOrEmpty(ItemName))
				element.Add(new XAttribute(xmlItemName, ItemName));
			if(!string.IsNullOrEmpty(TabPageName))
				element.Add(new XAttribute(xmlTabPageName, TabPageName));
			if(SelectedLayerIndex != 0)
				element.Add(new XAttribute(xmlSelectedLayerIndex, SelectedLayerIndex));
			if(range != null) {
				XElement rangeElement = new XElement(xmlRangeFilterState);
				range.SaveToXml(rangeElement);
				element.Add(rangeElement);
			}
			if(masterFilterValues != null) {
				List<object[]> filters = new List<object[]>(masterFilterValues);
				if(filters.Any(filter => filter.FirstOrDefault() is FilterElementExcludingAllFilter)) {
					filters = new List<object[]>();
				}
				XmlHelper.SaveValuesToXml(element, filters, xmlMasterFilterValues);
			}
			XmlHelper.SaveValuesToXml(element, drillDownValues, xmlDrillDownValues);
			return element;
		}
		public void LoadFromXml(XElement element) {
			string name = element.GetAttributeValue(xmlItemName);
			if(!string.IsNullOrWhiteSpace(name))
				ItemName = name.FromString<string>();
			string tabPage = element.GetAttributeValue(xmlTabPageName);
			if(!string.IsNullOrWhiteSpace(tabPage))
				TabPageName = tabPage.FromString<string>();
			string layer = element.GetAttributeValue(xmlSelectedLayerIndex);
			if(!string.IsNullOrWhiteSpace(layer))
				SelectedLayerIndex = layer.FromString<int>();
			XElement rangeElement = element.Element(xmlRangeFilterState);
			if(rangeElement != null) {
				if(range == null)
					range = new RangeFilterState();
				range.LoadFromXml(rangeElement);
			}
			else
				range = null;
			masterFilterValues = element.LoadArrayValuesFromXml(xmlMasterFilterValues);
			drillDownValues = element.LoadValuesFromXml(xmlDrillDownValues);
		}
	}
}
