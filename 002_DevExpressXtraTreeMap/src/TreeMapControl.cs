/*
 * A control that shows data as a treemap: nested rectangles whose areas follow the item values.
 * It is a sibling of SunburstControl over the InnerTreeMap element.
 */
namespace DevExpress.XtraTreeMap {
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using DevExpress.TreeMap;
	using DevExpress.Utils;
	using DevExpress.Utils.About;
	using DevExpress.XtraTreeMap.Native;

	/// <summary>
	/// Every public property here forwards to the InnerTreeMap element, so the element's own rules
	/// apply to values set through the control.
	/// </summary>
	[LicenseProvider(typeof(DXWinLicenseProvider)), Docking(DockingBehavior.Ask), DXToolboxItem(true),
	Description("A control that visualizes data as a treemap.")]
	public class TreeMapControl : HierarchicalChartControlBase {
		/// <summary>
		/// This casts the inner control, which CreateInnerHierarchicalControl creates as an
		/// InnerTreeMap.
		/// </summary>
		InnerTreeMap TreeMap { get { return (InnerTreeMap)InnerHierarchicalControl; } }
		protected override InnerHierarchicalControlBase CreateInnerHierarchicalControl() { return new InnerTreeMap(this); }
		[Category("Data"), RefreshProperties(RefreshProperties.All), TypeConverter(typeof(ExpandableObjectConverter))]
		public ITreeMapDataAdapter DataAdapter {
			get { return TreeMap.DataAdapter; }
			set { TreeMap.DataAdapter = value; }
		}
		[Category("Appearance"), TypeConverter(typeof(ExpandableObjectConverter))]
		public ITreeMapColorizer Colorizer {
			get { return TreeMap.Colorizer; }
			set { TreeMap.Colorizer = value; }
		}
		[Category("Layout"), TypeConverter(typeof(ExpandableObjectConverter))]
		public ITreeMapLayoutAlgorithm LayoutAlgorithm {
			get { return TreeMap.LayoutAlgorithm; }
			set { TreeMap.LayoutAlgorithm = value; }
		}
		[Category("Appearance"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), TypeConverter(typeof(ExpandableObjectConverter))]
		public TreeMapAppearance Appearance { get { return TreeMap.Appearance; } }
		[Category("Appearance"), DefaultValue(DefaultBoolean.Default)]
		public DefaultBoolean LeafBorderVisible {
			get { return TreeMap.LeafBorderVisible; }
			set { TreeMap.LeafBorderVisible = value; }
		}
		[Category("Appearance"), DefaultValue(DefaultBoolean.Default)]
		public DefaultBoolean GroupBorderVisible {
			get { return TreeMap.GroupBorderVisible; }
			set { TreeMap.GroupBorderVisible = value; }
		}
		[Category("Appearance"), DefaultValue(InnerHierarchicalControlBase.DefaultLeafTextPattern)]
		public string LeafTextPattern {
			get { return TreeMap.LeafTextPattern; }
			set { TreeMap.LeafTextPattern = value; }
		}
		[Category("Appearance"), DefaultValue(InnerTreeMap.DefaultGroupHeaderTextPattern)]
		public string GroupTextPattern {
			get { return TreeMap.GroupTextPattern; }
			set { TreeMap.GroupTextPattern = value; }
		}
		[Category("Appearance"), DefaultValue(InnerHierarchicalControlBase.DefaultToolTipLeafPattern)]
		public string ToolTipLeafPattern {
			get { return TreeMap.ToolTipLeafPattern; }
			set { TreeMap.ToolTipLeafPattern = value; }
		}
		[Category("Appearance"), DefaultValue(InnerTreeMap.DefaultToolTipGroupPattern)]
		public string ToolTipGroupPattern {
			get { return TreeMap.ToolTipGroupPattern; }
			set { TreeMap.ToolTipGroupPattern = value; }
		}
		[Category("Behavior"), DefaultValue(true)]
		public bool EnableHighlighting {
			get { return TreeMap.EnableHighlighting; }
			set { TreeMap.EnableHighlighting = value; }
		}
		public TreeMapHitInfo CalcHitInfo(Point point) { return TreeMap.CalcHitInfo(point); }
		/// <summary>
		/// Lays the items out in the client area and returns the rectangle the item is shown in
		/// (empty when the item is not shown).
		/// </summary>
		public Rectangle GetItemBounds(ITreeMapItem item) {
			// The layout is computed for the client area placed at the origin. Because the view
			// keeps the last layout for equal bounds, this returns at once when the size is
			// unchanged, even if the data changed, until the view's cached bounds are reset.
			TreeMap.View.CalculateLayout(new Rectangle(Point.Empty, ClientSize));
			TreeMapItemViewData viewData = FindViewData(TreeMap.View.Items, item);
			// An item with no view data, such as one below MaxVisibleLevel, gives Rectangle.Empty.
			return viewData != null ? viewData.RoundedBounds : Rectangle.Empty;
		}
		/// <summary>
		/// Searches depth first, checking each item before its children, and returns the first view
		/// data whose Item is the same reference; it returns null when none matches.
		/// </summary>
		static TreeMapItemViewData FindViewData(ViewDataCollection items, ITreeMapItem item) {
			foreach(TreeMapItemViewData viewData in items) {
				if(viewData.Item == item) return viewData;
				TreeMapItemViewData child = FindViewData(viewData.Children, item);
				if(child != null) return child;
			}
			return null;
		}
		public List<ITreeMapItem> GetItemPath(ITreeMapItem item) { return TreeMap.GetItemPath(item); }
	}
}
