/*
 * Builds a tree of treemap nodes for a treemap item from multidimensional data, and finds the leaf
 * nodes under a given axis point. Generate either makes one flat tile per value measure, or picks
 * one value measure and its color measure, stores them in fields, and walks the "Default" axis one
 * grouping member at a time. Leaves take their value and color from a data slice at their axis
 * point, while group nodes add up their children's values. The node and color helpers read the
 * measure fields that Generate sets, so they only work after Generate has chosen the measures.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.DashboardCommon.Localization;
using DevExpress.DashboardCommon.Native;
using DevExpress.DashboardCommon.ViewerData;
using DevExpress.DashboardCommon.ViewModel;
using DevExpress.DataProcessing;

namespace DevExpress.DashboardCommon.Viewer {
	public class DashboardTreemapNodeGenerator {
		/// <summary>
		/// Returns the leaves under each node whose AxisPoint equals point, or that node itself if
		/// it is a leaf. A point that matches nothing yields an empty sequence.
		/// </summary>
		public static IEnumerable<DashboardTreemapNode> GetDashboardTreemapNode(IList<DashboardTreemapNode> dataSource, AxisPoint point) {
			return GetAllNodes(dataSource, point, false);
		}
		/// <summary>
		/// Once selected is true, every leaf below is yielded without further comparison. Until
		/// then the search keeps descending, so matches in separate branches are all returned.
		/// </summary>
		static IEnumerable<DashboardTreemapNode> GetAllNodes(IList<DashboardTreemapNode> dataSource, AxisPoint point, bool selected) {
			foreach(DashboardTreemapNode parentNode in dataSource) {
				if(selected) {
					if(parentNode.Children.Count == 0)
						yield return parentNode;
					else
						foreach(DashboardTreemapNode c in GetAllNodes(parentNode.Children, point, selected))
							yield return c;
				}
				else {
					if(Equals(parentNode.AxisPoint, point)) {
						if(parentNode.Children.Count == 0)
							yield return parentNode;
						else
							foreach(DashboardTreemapNode d in GetAllNodes(parentNode.Children, point, true))
								yield return d;
					}
					else
						foreach(DashboardTreemapNode e in GetAllNodes(parentNode.Children, point, selected))
							yield return e;
				}
			}
		}

		readonly TreemapDashboardItemViewModel viewModel;
		readonly MultiDimensionalData data;
		readonly IDictionary<string, IList> drillDownState;
		protected MultiDimensionalData Data { get { return data; } }

		MeasureDescriptor valueDescriptor;
		MeasureDescriptor colorDescriptor;
		protected MeasureDescriptor ValueDescriptor { get { return valueDescriptor; } }

		public DashboardTreemapNodeGenerator(TreemapDashboardItemViewModel viewModel, MultiDimensionalData data, IDictionary<string, IList> drillDownState) {
			this.viewModel = viewModel;
			this.data = data;
			this.drillDownState = drillDownState;
		}
		public IList<DashboardTreemapNode> Generate() {
			IList<DashboardTreemapNode> nodes = new List<DashboardTreemapNode>();
			// In flat mode ColorDataMembers is indexed in step with ValueDataMembers, so it needs
			// at least as many entries. Value measures that cannot be resolved are skipped.
			if(viewModel.ProvideValuesAsArguments) {
				for(int i = 0; i < viewModel.ValueDataMembers.Length; i++) {
					MeasureDescriptor measure = data.GetMeasureDescriptorByID(viewModel.ValueDataMembers[i]);
					if(measure != null) {
						string label = measure.Name;
						MeasureValue value = data.GetValue(measure);
						MeasureDescriptor colorMeasure = data.GetMeasureDescriptorByID(viewModel.ColorDataMembers[i]);
						object colorARGB = data.GetValue(colorMeasure).Value;
						label = GetText(viewModel.TilesLabelContentType, label, value.DisplayText);
						string toolTip = GetText(viewModel.TilesTooltipContentType, measure.Name, value.DisplayText);
						nodes.Add(CreateNode(measure, label, value, colorARGB, toolTip));
					}
				}
			} else {
				// Grouped mode shows one value measure: the content description's selected element
				// when selection is enabled, otherwise the first one.
				int selectedElementIndex = 0;
				ContentDescriptionViewModel contentDescription = viewModel.ContentDescription;
				if(contentDescription != null && contentDescription.ElementSelectionEnabled)
					selectedElementIndex = contentDescription.SelectedElementIndex;
				// With no value members the result stays empty and GetChildren is never called.
				if(viewModel.ValueDataMembers.Length != 0) {
					valueDescriptor = data.GetMeasureDescriptorByID(viewModel.ValueDataMembers[selectedElementIndex]);
					colorDescriptor = data.GetMeasureDescriptorByID(viewModel.ColorDataMembers[selectedElementIndex]);
					AxisPoint point = data.GetAxisRoot("Default");
					// GetChildren is lazy, so AddRange runs the whole recursion here, after both
					// descriptor fields have been set.
					nodes.AddRange(GetChildren(point, viewModel.GroupArgumentDataMembers, null));
				}
			}
			return nodes;
		}
		/// <summary>
		/// Each flat-mode tile is attached to the axis root, so all such tiles share one AxisPoint.
		/// </summary>
		protected virtual DashboardTreemapNode CreateNode(MeasureDescriptor measure, string label, MeasureValue measureValue, object colorARGB, string toolTip) {
			return new DashboardTreemapNode(label, measureValue.Value, toolTip, data.GetAxisRoot("Default"), colorARGB, measure);
		}
		/// <summary>
		/// Uses up one grouping member per level. With ["Country","City"], the root's Country
		/// points become group nodes, and each country's direct child points become its leaves. The
		/// array must hold at least one member. prevArgumentDataMember is the member of the
		/// enclosing level and is null at the top.
		/// </summary>
		IEnumerable<DashboardTreemapNode> GetChildren(AxisPoint currentPoint, string[] groupArgumentDataMembers, string prevArgumentDataMember) {
			string currentArgumentDataMember = groupArgumentDataMembers[0];
			if(groupArgumentDataMembers.Length > 1) {
				IList<AxisPoint> axisPoints = currentPoint.GetAxisPointsByDimension(data.GetDimensionDescriptorByID(currentArgumentDataMember), true);
				string[] recoveredGroupArgumentDataMembers = new string[groupArgumentDataMembers.Length - 1];
				for(int i = 1; i < groupArgumentDataMembers.Length; i++)
					recoveredGroupArgumentDataMembers[i - 1] = groupArgumentDataMembers[i];
				foreach(AxisPoint childrenPoint in axisPoints) {
					IEnumerable<DashboardTreemapNode> children = GetChildren(childrenPoint, recoveredGroupArgumentDataMembers, currentArgumentDataMember);
					// ToList builds the children first, so the group's value can be summed from
					// them.
					yield return CreateNode(childrenPoint, prevArgumentDataMember, viewModel.GroupsLabelContentType, viewModel.GroupsTooltipContentType, children.ToList());
				}
			} else {
				IList<AxisPoint> dataMemberList = new List<AxisPoint>(currentPoint.GetAxisPoints());
				foreach(AxisPoint childrenPoint in dataMemberList) {
					yield return CreateNode(childrenPoint, prevArgumentDataMember, viewModel.TilesLabelContentType, viewModel.TilesTooltipContentType);
				}
			}
		}
		/// <summary>
		/// The leaf's value and display text come from the data slice at its point. Leaves get no
		/// children, and their color is set after construction.
		/// </summary>
		DashboardTreemapNode CreateNode(AxisPoint point, string prevArgumentDataMember, TreemapValueType labelType, TreemapValueType tooltipType) {
			MultiDimensionalData slice = data.GetSlice(point);
			MeasureValue measureValue = slice.GetValue(valueDescriptor);
			DashboardTreemapNode node = CreateNode(point, prevArgumentDataMember, measureValue.Value, measureValue.DisplayText,
				labelType, tooltipType, new DashboardTreemapNode[0]);
			node.SetColor(GetColorARGB(point));
			return node;
		}
		DashboardTreemapNode CreateNode(AxisPoint point, string prevArgumentDataMember, TreemapValueType labelType, TreemapValueType tooltipType, IList<DashboardTreemapNode> children) {
			// A group with no children is built as a leaf from its own slice rather than as a zero
			// sum.
			if(children.Count == 0)
				return CreateNode(point, prevArgumentDataMember, labelType, tooltipType);
			// Child values are converted to double and added (10 and 2.5 give 12.5), then
			// formatted with the value measure's format. Group nodes get no color.
			double value = children.Select(node => Helper.ConvertToDouble(node.Value)).Sum();
			string valueDisplayText = valueDescriptor.Format(value);
			return CreateNode(point, prevArgumentDataMember, value, valueDisplayText, labelType, tooltipType, children);
		}
		DashboardTreemapNode CreateNode(AxisPoint point, string prevArgumentDataMember, object value, string valueDisplayText,
			TreemapValueType labelType, TreemapValueType tooltipType, IList<DashboardTreemapNode> children) {
			string argumentText = GetArgumentString(point, prevArgumentDataMember);
			string label = GetText(labelType, argumentText, valueDisplayText);
			string toolTip = GetText(tooltipType, argumentText, valueDisplayText);
			return CreateNode(point, value, children, label, toolTip);
		}
		/// <summary>
		/// Overridable construction hook for grouped nodes; the virtual overload that takes a
		/// MeasureDescriptor plays the same role in flat mode.
		/// </summary>
		protected virtual DashboardTreemapNode CreateNode(AxisPoint point, object value, IList<DashboardTreemapNode> children, string label, string toolTip) {
			return new DashboardTreemapNode(label, value, toolTip, point, children, valueDescriptor);
		}
		string GetArgumentString(AxisPoint axisPoint, string prevArgumentDataMember) {
			// When a drill-down state exists, only the point's own text is used.
			if(drillDownState != null)
				return axisPoint.DisplayText;
			string result = null;
			// Walks RootPath backwards and stops at the enclosing level's dimension, so the label
			// holds only texts below that level. Each later text is placed in front of the text
			// gathered so far through the localized template, and OLAP null members are skipped.
			// The result is null if no text was found.
			foreach(AxisPoint point in axisPoint.RootPath.Reverse()) {
				if(prevArgumentDataMember != null && point.Dimension != null && point.Dimension.ID == prevArgumentDataMember)
					break;
				if(!DashboardSpecialValues.IsOlapNullValue(point.UniqueValue)) {
					if(string.IsNullOrEmpty(result))
						result = point.DisplayText;
					else
						result = string.Format(DashboardLocalizer.GetString(DashboardStringId.TreemapLabelArgumentTemplate), point.DisplayText, result);
				}
			}
			return result;
		}
		string GetText(TreemapValueType contentType, string argumentText, string valueText) {
			switch(contentType) {
				case TreemapValueType.Argument: return argumentText;
				case TreemapValueType.ArgumentAndValue: return string.Format(DashboardLocalizer.GetString(DashboardStringId.TreemapLabelValueTemplate), argumentText, valueText);
				case TreemapValueType.Value: return valueText;
				// An unrecognized content type gives an empty label or tooltip.
				default: return string.Empty;
			}
		}
		object GetColorARGB(AxisPoint point) {
			MultiDimensionalData data = this.data;
			// With a color argument, the color is read from the slice at that dimension's
			// ancestor, so all tiles under one ancestor share a color. Without one, it is read
			// from the unsliced data, which gives every tile the same value.
			if(viewModel.ColorArgument != null) {
				AxisPoint axisPoint = point.GetParentByDimensionID(viewModel.ColorArgument);
				data = this.data.GetSlice(axisPoint);
			}
			return data.GetValue(colorDescriptor).Value;
		}
	}
}
