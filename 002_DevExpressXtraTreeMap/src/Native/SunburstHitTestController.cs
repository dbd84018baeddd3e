/*
 * Sunburst hit testing that returns the path from a top-level segment down to the segment under
 * the point.
 */
namespace DevExpress.XtraTreeMap.Native {
	using System;
	using System.Collections.Generic;
	using System.Drawing.Drawing2D;
	using System.Linq;
	using DevExpress.TreeMap.Native;
	using DevExpress.TreeMap;
	using System.Drawing;
	public class SunburstHitTestController : HitTestController {
		public SunburstHitTestController(IHitTestableElementsContainer container) : base(container) { }
		/// <summary>
		/// An item hit directly returns a new one-element array. For a group hit, the children are
		/// searched with the shared result list. When something is found, a child's one-element
		/// array seeds the list the first time and the group is then inserted at the front.
		/// Example: R contains C, which contains G, and G is hit. G gives [G], C turns it into
		/// [C,G], and R into [R,C,G]. The first group hit ends the loop, even when none of its
		/// children is hit.
		/// </summary>
		IEnumerable<IHitTestableElement> HitTestSunburst(Point hitPoint, IEnumerable<IHitTestableElement> elements, List<IHitTestableElement> result) {
			foreach(var item in elements) {
				bool hitGroup;
				bool found = item.HitTest(hitPoint, out hitGroup);
				if(found) {
					return new[] { item };
				}
				if(hitGroup) {
					var subItems = HitTestSunburst(hitPoint, item.Children, result);
					if(subItems.Count() > 0) {
						if(result.Count == 0) {
							result.Add(subItems.First());
						}
						result.Insert(0, item);
					}
					return result;
				}
			}
			return result;
		}
		protected override IEnumerable<IHitTestableElement> HitTestCore(Point point, IEnumerable<IHitTestableElement> hitTestableElements) {
			var result = new List<IHitTestableElement>();
			return HitTestSunburst(point, hitTestableElements, result);
		}
	}
}
