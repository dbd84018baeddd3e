/*
 * Base class for hit testing. HitTest passes the point and the container's current top-level
 * hit-testable elements to the subclass's HitTestCore, then turns the resulting sequence into an
 * array. Callers in this code treat the last entry of that array as the innermost element hit.
 */
namespace DevExpress.XtraTreeMap.Native {
	using System.Collections.Generic;
	using System.Linq;
	using DevExpress.TreeMap.Native;
	using DevExpress.TreeMap;
	using System.Drawing;
	using DevExpress.XtraTreeMap.Sunburst;
	using DevExpress.Utils.Controls;
	public abstract class HitTestController {
		private IHitTestableElementsContainer container;
		public HitTestController(IHitTestableElementsContainer container) {
			this.container = container;
		}
		public IHitTestableElement[] HitTest(Point point) {
			return HitTestCore(point, container.HitTestableElements).ToArray();
		}
		protected abstract IEnumerable<IHitTestableElement> HitTestCore(Point point, IEnumerable<IHitTestableElement> hitTestableElements);
	}
}
