/*
 * Copies the top-level points of a data set's "Default" axis into selectable points and exposes
 * them as a bindable list for filter elements, with an optional show-all row first. A second list
 * flattens every axis point that has text, for tree views. Property descriptors expose each filter
 * point's Index as Value, its path text as DisplayText and its flag as Selected.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.DashboardCommon.Localization;
using DevExpress.DashboardCommon.Native;
using DevExpress.DashboardCommon.ViewerData;

namespace DevExpress.DashboardCommon.Viewer {
	/// <summary>
	/// A copy of an axis point that also carries a selection flag. Parent and Index are copied
	/// separately because the base constructor does not take them.
	/// </summary>
	public class FilterElementAxisPoint : AxisPoint {
		bool selected;
		public bool Selected { get { return selected;} set { selected = value;} }
		public FilterElementAxisPoint(AxisPoint axisPoint)
			: base(axisPoint.AxisName, axisPoint.Dimension, axisPoint.DimensionValue, axisPoint.Level) {
			Parent = axisPoint.Parent;
			Index = axisPoint.Index;
		}
		/// <summary>
		/// Selected is part of both equality and the hash code, so the same point with a different
		/// flag counts as a different item for Contains, IndexOf and Remove.
		/// </summary>
		public override bool Equals(object obj) {
			var axisPoint = obj as FilterElementAxisPoint;
			return axisPoint != null && base.Equals(axisPoint) && axisPoint.Selected == Selected;
		}
		public override int GetHashCode() {
			return base.GetHashCode() ^ Selected.GetHashCode();
		}
	}

	/// <summary>
	/// Forwards the mutating IList members to AxisPoints. Each member casts its argument, so a
	/// value of any other type throws InvalidCastException.
	/// </summary>
	public abstract class FilterElementReadOnlyTypedList : ReadOnlyTypedList, IList {
		private readonly List<FilterElementAxisPoint> axisPoints = new List<FilterElementAxisPoint>();
		bool IList.IsFixedSize { get { return false; } }
		bool IList.IsReadOnly { get { return false; } }
		protected List<FilterElementAxisPoint> AxisPoints { get { return axisPoints;} }
		int IList.Add(object value) {
			var axisPoint = (FilterElementAxisPoint)value;
			axisPoints.Add(axisPoint);
			// The new item is appended last, so its index is one less than the count.
			return this.Count - 1;
		}
		void IList.Clear() {
			axisPoints.Clear();
		}
		bool IList.Contains(object value) {
			var axisPoint = (FilterElementAxisPoint)value;
			return axisPoints.Contains(axisPoint);
		}
		int IList.IndexOf(object value) {
			var axisPoint = (FilterElementAxisPoint)value;
			return axisPoints.IndexOf(axisPoint);
		}
		void IList.Insert(int index, object value) {
			var axisPoint = (FilterElementAxisPoint)value;
			axisPoints.Insert(index, axisPoint);
		}
		void IList.Remove(object value) {
			var axisPoint = (FilterElementAxisPoint)value;
			axisPoints.Remove(axisPoint);
		}
		void IList.RemoveAt(int index) {
			axisPoints.RemoveAt(index);
		}
	}

	public class FilterElementMultiDimensionalDataSource : FilterElementReadOnlyTypedList {
		public FilterElementMultiDimensionalDataSource(MultiDimensionalData data, bool showAllValue) {
			AxisPoint root = data.GetAxisRoot("Default");
			var axisPoints = root.GetAxisPoints().ToList();
			foreach(var axisPoint in axisPoints)
				AxisPoints.Add(new FilterElementAxisPoint(axisPoint));
			Properties.Add(new FilterElementValuePropertyDescriptor());
			Properties.Add(new FilterElementDisplayTextPropertyDescriptor());
			Properties.Add(new FilterElementSelectedPropertyDescriptor());
			// The show-all entry is the root point, inserted at index 0 after the top-level points
			// have been added.
			if(showAllValue)
				AxisPoints.Insert(0, new FilterElementAxisPoint(root));
		}
		protected override object GetItemValue(int index) {
			return AxisPoints[index];
		}
		protected override int GetItemsCount() {
			return AxisPoints.Count;
		}
	}

	public class FilterElementSelectedPropertyDescriptor : ReadOnlyPropertyDescriptor {
		public const string Member = "Selected";
		public FilterElementSelectedPropertyDescriptor()
			: base(Member) {
		}
		public override object GetValue(object component) {
			var axisPoint = (FilterElementAxisPoint)component;
			return axisPoint.Selected;
		}
		public override void SetValue(object component, object value) {
			// A null value is ignored and leaves the flag unchanged.
			if(value != null) {
				var axisPoint = (FilterElementAxisPoint)GetInvocationTarget(ComponentType, component);
				axisPoint.Selected = (bool)value;
			}
		}
		/// <summary>
		/// Reported as writable so that SetValue can update the flag, even though the base type is
		/// read-only.
		/// </summary>
		public override bool IsReadOnly {
			get { return false; }
		}
		public override Type PropertyType {
			get { return typeof(bool); }
		}
	}

	public class FilterElementValuePropertyDescriptor : ReadOnlyPropertyDescriptor {
		public const string Member = "Value";
		public FilterElementValuePropertyDescriptor()
			: base(Member) {
		}
		public override object GetValue(object component) {
			var axisPoint = (FilterElementAxisPoint)GetInvocationTarget(ComponentType, component);
			return axisPoint.Index;
		}
		public override Type PropertyType {
			get { return typeof(int); }
		}
	}

	public class FilterElementDisplayTextPropertyDescriptor : ReadOnlyPropertyDescriptor {
		public const string Member = "DisplayText";
		public static string GetDisplayText(AxisPoint axisPoint) {
			// An Index of -1 marks the show-all entry and gets the localized show-all text. Any
			// other point joins the texts of the RootPath points that have text with ", ", so two
			// path texts A and B give "A, B".
			if(axisPoint.Index == -1)
				return DashboardLocalizer.GetString(DashboardStringId.FilterElementShowAllItem);
			return string.Join(", ", axisPoint.RootPath.Where(p => p.HasText).Select(p => p.DisplayText));
		}
		public FilterElementDisplayTextPropertyDescriptor()
			: base(Member) {
		}
		public override object GetValue(object component) {
			var axisPoint = (FilterElementAxisPoint)GetInvocationTarget(ComponentType, component);
			return GetDisplayText(axisPoint);
		}
		public override Type PropertyType {
			get { return typeof(string); }
		}
	}

	public class TreeViewMultiDimensionalDataSource : ReadOnlyTypedList {
		readonly IList<AxisPoint> axisPoints;
		public TreeViewMultiDimensionalDataSource(MultiDimensionalData data) {
			AxisPoint root = data.GetAxisRoot("Default");
			// Every axis point with text, at any depth, becomes one row; points without text are
			// dropped.
			axisPoints = root.GetAllAxisPoints().Where(p => p.HasText).ToList();
			Properties.Add(new TreeViewNodeDisplayTextPropertyDescriptor());
			Properties.Add(new TreeViewUniqueIDPropertyDescriptor());
			Properties.Add(new TreeViewParentIDPropertyDescriptor());
		}
		protected override object GetItemValue(int index) {
			return axisPoints[index];
		}
		protected override int GetItemsCount() {
			return axisPoints.Count;
		}
	}
}
