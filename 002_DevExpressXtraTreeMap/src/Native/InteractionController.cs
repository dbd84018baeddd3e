/*
 * Turns mouse events into highlight and selection changes for a hierarchical control. A mouse move
 * hit-tests the point and asks the extractor which elements to highlight. That set is then
 * reconciled with highlightedElements, which holds exactly the elements this controller has
 * flagged. Leaving the control clears them. A click passes the innermost hit element and the
 * current modifier keys to the selection controller, whatever the highlighting flag is.
 */
namespace DevExpress.XtraTreeMap.Native {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Windows.Forms;
	using DevExpress.TreeMap;
	using DevExpress.TreeMap.Native;
	public class InteractionController {
		readonly InnerHierarchicalControlBase treeMap;
		readonly List<IInteractiveElement> highlightedElements = new List<IInteractiveElement>();
		readonly HighlightElementsExtractor highlightElementsExtractor;
		readonly bool enableHighlighting = true;
		InteractionController(InnerHierarchicalControlBase treeMap) {
			this.treeMap = treeMap;
		}
		/// <summary>
		/// Highlighting is off only for SunburstHighlightMode.None; the sunburst extractor chooses
		/// the elements according to the mode.
		/// </summary>
		public InteractionController(InnerHierarchicalControlBase treeMap, SunburstHighlightMode highlightingMode) : this(treeMap) {
			this.enableHighlighting = highlightingMode != SunburstHighlightMode.None;
			this.highlightElementsExtractor = new SunBurstHighlightElementsExtractor(highlightingMode);
		}
		public InteractionController(InnerHierarchicalControlBase treeMap, bool enableHighlighting) : this(treeMap) {
			this.enableHighlighting = enableHighlighting;
			this.highlightElementsExtractor = new HighlightElementsExtractor();
		}
		/// <summary>
		/// A copy of the current set is made. Each incoming element that is already highlighted is
		/// struck from the copy, and each new one is flagged and added. Whatever remains in the
		/// copy is unflagged. Example: {A,B} highlighted with {B,C} incoming gives C flagged, A
		/// unflagged and {B,C} kept. A null input clears everything, and items that are not
		/// IInteractiveElement are ignored. UpdateHighlighting runs on every call.
		/// </summary>
		protected internal void UpdateHighlightedElement(IEnumerable<IHitTestableElement> items) {
			List<IInteractiveElement> elements = new List<IInteractiveElement>(highlightedElements);
			if(items != null) {
				foreach(IHitTestableElement item in items) {
					IInteractiveElement element = item as IInteractiveElement;
					if(element != null) {
						if(highlightedElements.Contains(element)) {
							elements.Remove(element);
						} else {
							element.IsHighlighted = true;
							highlightedElements.Add(element);
						}
					}
				}
			}
			foreach(IInteractiveElement element in elements) {
				element.IsHighlighted = false;
				highlightedElements.Remove(element);
			}
			treeMap.UpdateHighlighting();
		}
		public void OnMouseLeave(EventArgs e) {
			if(enableHighlighting) {
				UpdateHighlightedElement(null);
			}
		}
		public void OnMouseMove(MouseEventArgs e) {
			if(!enableHighlighting) {
				return;
			}
			IHitTestableElement[] hitElements = treeMap.HitTestController.HitTest(e.Location);
			var elements = highlightElementsExtractor.GetElementsForHighlight(hitElements);
			UpdateHighlightedElement(elements);
		}
		public void OnMouseClick(MouseEventArgs e) {
			IEnumerable<IHitTestableElement> hitElements = treeMap.HitTestController.HitTest(e.Location);
			// An empty hit gives null, which is still passed on to UpdateSelection.
			IInteractiveElement element = hitElements.LastOrDefault() as IInteractiveElement;
			treeMap.SelectionController.UpdateSelection(element, Control.ModifierKeys);
		}
	}
}
