/*
 * Pairs a hierarchical item with a settable color that a colorizer writes; group elements also
 * expose their children.
 */
using DevExpress.TreeMap;
using System.Drawing;
using System.Collections.Generic;

namespace DevExpress.XtraTreeMap.Native {
	public interface IColorizerElement {
		IHierarchicalItem Item { get; }
		Color Color { get; set; }
		bool IsGroup { get; }
		ICollection<IColorizerElement> Children { get; }
	}
}
