/*
 * State shared by TreeMapItem and SunburstItem: value, label, tag and group value. A group's value
 * is the sum of its children's values.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using DevExpress.TreeMap;

namespace DevExpress.XtraTreeMap.Native {
	public class HierarchicalItemBehavior {
		double value;
		string label;
		public HierarchicalItemBehavior(double value, object labelObject, object tag, object groupValue) {
			this.value = value;
			LabelObject = labelObject;
			// The label text is the label object converted with the current culture, so a numeric
			// label such as 1.5 uses that culture's decimal separator. A null label becomes an
			// empty string.
			this.label = labelObject == null ? string.Empty : Convert.ToString(labelObject, CultureInfo.CurrentCulture);
			Tag = tag;
			GroupValue = groupValue;
		}
		public object LabelObject { get; private set; }
		public object Tag { get; set; }
		public object GroupValue { get; set; }
		public double OwnValue { get { return value; } }
		/// <summary>
		/// An item with children reports the sum of its children's Value rather than its own value,
		/// and since a child's Value may itself be a sum, the total adds up over the subtree. For
		/// example, children worth 2 and 3 give 5 whatever OwnValue holds. children must not be
		/// null.
		/// </summary>
		public double GetValue(ICollection<IHierarchicalItem> children) {
			if(children.Count == 0) return value;
			double sum = 0;
			foreach(IHierarchicalItem child in children) sum += child.Value;
			return sum;
		}
		/// <summary>
		/// Returns whether the value changed, so the caller can skip notifying when it was equal.
		/// </summary>
		public bool SetValue(double newValue) {
			if(value == newValue) return false;
			value = newValue;
			return true;
		}
		public string Label { get { return label; } }
		public bool SetLabel(string newLabel) {
			newLabel = newLabel ?? string.Empty;
			if(label == newLabel) return false;
			label = newLabel;
			// After SetLabel, LabelObject becomes the new string itself rather than the object
			// first passed in.
			LabelObject = newLabel;
			return true;
		}
	}
}
