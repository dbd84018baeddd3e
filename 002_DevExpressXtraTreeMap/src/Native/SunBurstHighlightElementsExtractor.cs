/*
 * Sunburst variant of highlight choice, decided by the mode. PathFromRoot returns the whole hit
 * array. WholeGroup returns the last element with all its descendants. Single returns only the
 * last element. None or any other value returns null, which clears highlighting.
 */
namespace DevExpress.XtraTreeMap.Native {
	using System;
	using System.Collections.Generic;
	using DevExpress.TreeMap;
	public class SunBurstHighlightElementsExtractor : HighlightElementsExtractor {
		readonly SunburstHighlightMode highlightingMode;
		public SunBurstHighlightElementsExtractor(SunburstHighlightMode highlightingMode) {
			this.highlightingMode = highlightingMode;
		}
		protected override IEnumerable<IHitTestableElement> GetElementsForHighlightCore(IHitTestableElement[] elements) {
			switch(highlightingMode) {
				case SunburstHighlightMode.PathFromRoot:
					return elements;
				case SunburstHighlightMode.WholeGroup:
					return GetHighlightingElementWithChildren(elements[elements.Length - 1]);
				case SunburstHighlightMode.Single:
					return new List<IHitTestableElement>() { elements[elements.Length - 1] };
				case SunburstHighlightMode.None:
				default:
					return null;
			}
		}
	}
}
