/*
 * Feeds a treemap control from a dashboard view model. It rebuilds the data adapter, builds the
 * node tree from multidimensional data and lets subscribers override leaf colours. It then sets a
 * colorizer that paints each tile with its node's own colour, and applies the chosen layout. All
 * of this runs between BeginInit and EndInit, so the changes apply as one batch. Tooltips and
 * colours are read back from each tile's Tag, which holds the generated node.
 */
using System;
using System.Collections.Generic;
using DevExpress.DashboardCommon.Native;
using DevExpress.DashboardCommon.ViewerData;
using DevExpress.DashboardCommon.ViewModel;
using DevExpress.XtraTreeMap;
namespace DevExpress.DashboardCommon.Viewer {
	public class TreemapDashboardItemViewControl {
		IDashboardTreemapControl treemapControl;
		public event EventHandler<ElementCustomColorEventArgs> ElementCustomColor;
		public TreemapDashboardItemViewControl(IDashboardTreemapControl treemapControl) {
			this.treemapControl = treemapControl;
		}
		public void Update(TreemapDashboardItemViewModel viewModel, MultiDimensionalData data, IDictionary<string, System.Collections.IList> drillDownState) {
			treemapControl.BeginInit();
			TreeMapHierarchicalDataAdapter dataAdapter = new TreeMapHierarchicalDataAdapter();
			// Adds one identical mapping per hierarchy level, and one even when there are no group
			// arguments. Each mapping reads the node's Label, Value and Children, so two group
			// arguments give two levels.
			int groupsCount = viewModel.GroupArgumentDataMembers.Length != 0 ? viewModel.GroupArgumentDataMembers.Length : 1;
			for(int index = 0; index < groupsCount; index++) {
				TreeMapHierarchicalDataMapping mapping = new TreeMapHierarchicalDataMapping();
				mapping.LabelDataMember = "Label";
				mapping.ValueDataMember = "Value";
				mapping.ChildrenDataMember = "Children";
				mapping.Type = typeof(DashboardTreemapNode);
				dataAdapter.Mappings.Add(mapping);
			}
			treemapControl.DataAdapter = dataAdapter;
			// Without data the old data source stays in place, but the colorizer and layout are
			// still replaced.
			if (data != null) {
				IList<DashboardTreemapNode> nodes = new DashboardTreemapNodeGenerator(viewModel, data, drillDownState).Generate();
				UpdateNodesColors(nodes, data);
				treemapControl.DataSource = nodes;
			}
			treemapControl.Colorizer = new DashboardTreemapColorizer();
			treemapControl.LayoutAlgorithm = ConvertLayoutAlgorithm(viewModel.LayoutAlgorithm);
			treemapControl.LayoutDirection = ConvertLayoutDirection(viewModel.LayoutDirection);
			treemapControl.EndInit();
		}
		private void UpdateNodesColors(IList<DashboardTreemapNode> nodes, MultiDimensionalData data) {
			// With no subscribers the walk is skipped, and nodes keep the colours they were
			// generated with.
			if(ElementCustomColor == null)
				return;
			// Only leaves are offered to handlers. Parent nodes are recursed into and keep their
			// own colour.
			foreach(DashboardTreemapNode node in nodes)
				if(node.Children.Count == 0)
					CustomizeNodesColor(node, data);
				else
					UpdateNodesColors(node.Children, data);
		}
		private void CustomizeNodesColor(DashboardTreemapNode node, MultiDimensionalData data) {
			ElementCustomColorEventArgs eventArgs = PrepareElementCustomColorEventArgs(node, data);
			RaiseElementCustomColor(eventArgs);
			// Writes back only a colour that a handler marked as changed, stored as an ARGB
			// integer.
			if(eventArgs.ColorChanged)
				node.SetColor(eventArgs.Color.ToArgb());
		}
		private ElementCustomColorEventArgs PrepareElementCustomColorEventArgs(DashboardTreemapNode node, MultiDimensionalData data) {
			// A node without an axis point gets a null tuple. The event carries just this node's
			// single measure and its current colour.
			AxisPointTuple axisPointTuple = node.AxisPoint != null ? data.CreateTuple(new AxisPoint[] { node.AxisPoint }) : null;
			List<MeasureDescriptor> measures = new List<MeasureDescriptor>() { node.Measure };
			return new ElementCustomColorEventArgs(axisPointTuple, measures, node.Color);
		}
		protected void RaiseElementCustomColor(ElementCustomColorEventArgs eventArgs) {
			// Within this class it runs only after UpdateNodesColors has checked that a handler is
			// attached.
			ElementCustomColor(this, eventArgs);
		}
		public string GetToolTip(TreeMapItem item) {
			return ((DashboardTreemapNode)item.Tag).ToolTip;
		}
		private ITreeMapLayoutAlgorithm ConvertLayoutAlgorithm(DashboardTreemapLayoutAlgorithm layoutAlgorithm) {
			switch(layoutAlgorithm) {
				case DashboardTreemapLayoutAlgorithm.SliceAndDice:
					return new TreeMapSliceAndDiceLayoutAlgorithm();
				case DashboardTreemapLayoutAlgorithm.Squarified:
					return new TreeMapSquarifiedLayoutAlgorithm();
				case DashboardTreemapLayoutAlgorithm.Striped:
					return new TreeMapStripedLayoutAlgorithm();
				// An unknown algorithm falls back to squarified, the same as the Squarified case.
				default:
					return new TreeMapSquarifiedLayoutAlgorithm();
			}
		}
		private TreeMapLayoutDirection ConvertLayoutDirection(DashboardTreemapLayoutDirection layoutDirection) {
			switch(layoutDirection) {
				case DashboardTreemapLayoutDirection.BottomLeftToTopRight:
					return TreeMapLayoutDirection.BottomLeftToTopRight;
				case DashboardTreemapLayoutDirection.BottomRightToTopLeft:
					return TreeMapLayoutDirection.BottomRightToTopLeft;
				case DashboardTreemapLayoutDirection.TopLeftToBottomRight:
					return TreeMapLayoutDirection.TopLeftToBottomRight;
				case DashboardTreemapLayoutDirection.TopRightToBottomLeft:
					return TreeMapLayoutDirection.TopRightToBottomLeft;
				// An unknown direction falls back to top-left to bottom-right.
				default:
					return TreeMapLayoutDirection.TopLeftToBottomRight;
			}
		}
	}
	public class DashboardTreemapColorizer : TreeMapPaletteColorizerBase {
		public DashboardTreemapColorizer() {
		}
		protected override System.Drawing.Color GetItemColor(DevExpress.TreeMap.ITreeMapItem item, TreeMapItemGroupInfo group) {
			return ((DashboardTreemapNode)item.Tag).Color;
		}
		/// <summary>
		/// Returns a new instance of the same colorizer, which carries no state to copy.
		/// </summary>
		protected override TreeMapElement CreateColorizer() {
			return new DashboardTreemapColorizer();
		}
	}
}
