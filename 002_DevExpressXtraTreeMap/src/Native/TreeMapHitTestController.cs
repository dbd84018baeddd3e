/*
 * Treemap hit testing that collects, depth-first and with each parent before its children, every
 * element whose HitTest reports the point. It searches the children only of elements that were
 * hit.
 */
namespace DevExpress.XtraTreeMap.Native {
	using System.Collections.Generic;
	using DevExpress.TreeMap;
	using DevExpress.TreeMap.Native;
	using System.Drawing;
	public class TreeMapHitTestController : HitTestController {
		public TreeMapHitTestController(IHitTestableElementsContainer container) : base(container){}
		List<IHitTestableElement> HitTestTreeMap(Point point, IEnumerable<IHitTestableElement> hitTestableElements) {
			List<IHitTestableElement> hitObjects = new List<IHitTestableElement>();
			foreach(IHitTestableElement item in hitTestableElements) {
				bool hitGroup;
				// Only the boolean result counts here; the hitGroup output is ignored.
				if(item.HitTest(point, out hitGroup)) {
					// Elements whose IsHitTestVisible is false are left out of the result, but
					// their children are still searched.
					if(item.IsHitTestVisible) {
						hitObjects.Add(item);
					}
					List<IHitTestableElement> hitChildren = HitTestTreeMap(point, item.Children);
					hitObjects.AddRange(hitChildren);
				}
			}
			return hitObjects;
		}
		protected override IEnumerable<IHitTestableElement> HitTestCore(Point point, IEnumerable<IHitTestableElement> hitTestableElements) {
			return HitTestTreeMap(point, hitTestableElements);
		}
	}
}
