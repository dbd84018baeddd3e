/*
 * Sunburst highlight scope: none, one item, the path from the root, or the whole group.
 */
using System;

namespace DevExpress.XtraTreeMap {
	public enum SunburstHighlightMode {
		None,
		Single,
		PathFromRoot,
		WholeGroup,
	}
}
