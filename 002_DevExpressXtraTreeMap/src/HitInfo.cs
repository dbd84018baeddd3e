/*
 * Hit test results. The hit elements run from the outermost group to the innermost item; the
 * item reported is the innermost one.
 */
using System.Collections.Generic;
using DevExpress.TreeMap;
using DevExpress.XtraTreeMap.Native;

namespace DevExpress.XtraTreeMap {
	public class TreeMapHitInfo {
		readonly IHitTestableElement[] elements;
		public TreeMapHitInfo(IHitTestableElement[] elements) {
			// A null array becomes an empty one, so the properties report no item instead of
			// throwing.
			this.elements = elements ?? new IHitTestableElement[0];
		}
		public ITreeMapItem TreeMapItem {
			get {
				// Scanning from the end makes the innermost element that wraps an ITreeMapItem
				// win. Elements whose Object is not an item are skipped, and null is returned if
				// none is.
				for(int i = elements.Length - 1; i >= 0; i--) {
					ITreeMapItem item = elements[i].Object as ITreeMapItem;
					if(item != null) return item;
				}
				return null;
			}
		}
		public bool InTreeMapItem { get { return TreeMapItem != null; } }
		/// <summary>
		/// Yields items outermost first, in array order; the last one yielded is the same as
		/// TreeMapItem.
		/// </summary>
		public IEnumerable<ITreeMapItem> ItemPath {
			get {
				foreach(IHitTestableElement element in elements) {
					ITreeMapItem item = element.Object as ITreeMapItem;
					if(item != null) yield return item;
				}
			}
		}
	}
	public class SunburstHitInfo {
		readonly IHitTestableElement[] elements;
		public SunburstHitInfo(IHitTestableElement[] elements) {
			this.elements = elements ?? new IHitTestableElement[0];
		}
		public ISunburstItem SunburstItem {
			get {
				for(int i = elements.Length - 1; i >= 0; i--) {
					ISunburstItem item = elements[i].Object as ISunburstItem;
					if(item != null) return item;
				}
				return null;
			}
		}
		public bool InSunburstItem { get { return SunburstItem != null; } }
		/// <summary>
		/// True if any hit element's Object is an ICenterLabelAppearanceProvider, wherever it sits
		/// in the array.
		/// </summary>
		public bool InCenterLabel {
			get {
				foreach(IHitTestableElement element in elements)
					if(element.Object is ICenterLabelAppearanceProvider) return true;
				return false;
			}
		}
	}
}
