/*
 * Chooses the elements to highlight from a hit-test array. By default it takes the array's last
 * element and every descendant of it, collected depth-first with each parent before its children.
 * An empty array gives null. Subclasses override GetElementsForHighlightCore to pick differently.
 */
namespace DevExpress.XtraTreeMap.Native {
	using System.Collections.Generic;
	using System.Linq;
	using DevExpress.TreeMap;
	public class HighlightElementsExtractor {
		void FillAllChildren(IEnumerable<IHitTestableElement> elements, List<IHitTestableElement> result) {
			foreach(IHitTestableElement element in elements) {
				result.Add(element);
				if (element.Children.Any()) {
					FillAllChildren(element.Children, result);
				}
			}
		}
		protected IEnumerable<IHitTestableElement> GetHighlightingElementWithChildren(IHitTestableElement element) {
			List<IHitTestableElement> result = new List<IHitTestableElement>();
			result.Add(element);
			FillAllChildren(element.Children, result);
			return result;
		}
		protected virtual IEnumerable<IHitTestableElement> GetElementsForHighlightCore(IHitTestableElement[] elements) {
			return GetHighlightingElementWithChildren(elements[elements.Length - 1]);
		}
		public IEnumerable<IHitTestableElement> GetElementsForHighlight(IHitTestableElement[] elements) {
			// The length check keeps the Core method from reading elements[-1].
			return elements.Length == 0 ? null : GetElementsForHighlightCore(elements);
		}
	}
}
