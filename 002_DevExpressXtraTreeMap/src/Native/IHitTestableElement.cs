/*
 * One node in a tree of hit-test elements. HitTest reports whether a point hits the element and,
 * through the out flag, whether the point lies in its range. The node also has a visibility flag
 * and its children.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraTreeMap.Native {
	public interface IHitTestableElement {
		Object Object { get; }
		bool IsHitTestVisible { get; }
		bool HitTest(Point point, out bool isInElementRange);
		IEnumerable<IHitTestableElement> Children { get; }
	}
}
