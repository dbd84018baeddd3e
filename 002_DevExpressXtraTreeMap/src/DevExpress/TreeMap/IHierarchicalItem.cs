/*
 * An item of a hierarchy: value, label, user tag and child items.
 */
using System.Collections.Generic;

namespace DevExpress.TreeMap {
	public interface IHierarchicalItem {
		double Value { get; }
		string Label { get; }
		object Tag { get; }
		IList<IHierarchicalItem> Children { get; }
	}
}
