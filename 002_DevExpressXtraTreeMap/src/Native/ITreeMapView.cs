/*
 * A view that shows hierarchical items. UpdateItems takes the items, CalculateLayout fits them to
 * bounds, ColorizeItems and ApplyAppearance set colors and skin, and Render paints them. It also
 * exposes items for selection and hit testing, a design-time picture for when there is no data,
 * and a metafile drawing switch.
 */
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Skins;
using DevExpress.TreeMap;

namespace DevExpress.XtraTreeMap.Native {
	public interface ITreeMapView {
		IEnumerable<IInteractiveElement> InteractiveItems { get; }
		IEnumerable<IHitTestableElement> HitTestableItems { get; }
		void ResetInnerBounds();
		void UpdateItems(IEnumerable<IHierarchicalItem> treeMapItems);
		void Render(Rectangle bounds);
		void RenderHighlightedItems();
		void CalculateLayout(Rectangle bounds);
		void ColorizeItems(IColorizerController colorizerController);
		void ApplyAppearance(IHierarchicalControlSkinProvider skinProvider);
		void RenderDesignModeNoDataPresentation(Rectangle bounds);
		void UpdateStrategy(bool drawToMetaFile);
	}
}
