/*
 * The treemap view. UpdateItems builds view data for the items (down to MaxVisibleLevel) and
 * styles them; CalculateLayout runs the layout algorithm level by level, each group's children
 * inside the group's area below its header; Render paints groups, leaves, labels and borders,
 * and RenderHighlightedItems paints hatched overlays on highlighted and selected leaves.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.TreeMap;
using DevExpress.TreeMap.Native;

namespace DevExpress.XtraTreeMap.Native {
	/// <summary>
	/// The view keeps one tree of view data in items, and layout, painting, hit testing and
	/// colorizing all work on that same tree, so UpdateItems must run before the others see any
	/// items. The four actual styles are computed together and are recomputed whenever
	/// actualLeafStyle is still null.
	/// </summary>
	public class TreeMapView : ITreeMapView {
		const string EmptyTreeMapMessage = "There is no data to display in a treemap.\nSpecify a new data adapter or make sure\nthat the data adapter is configured correctly,\nand data is loaded.";
		readonly IRenderer renderer;
		readonly ITreeMapAppearanceProvider appearance;
		readonly HierarchicalViewBehavior behavior = new HierarchicalViewBehavior();
		readonly ViewDataCollection items = new ViewDataCollection(null);
		ITreeMapLayoutAlgorithm layoutAlgorithm;
		IDefaultStyleProvider styleProvider = TreeMapItemStyleProvider.Default;
		TreeMapItemLeafStyle actualLeafStyle;
		TreeMapItemGroupStyle actualGroupStyle;
		TreeMapItemLeafStyle actualHighlightedLeafStyle;
		TreeMapItemLeafStyle actualSelectedLeafStyle;
		/// <summary>
		/// Holds the bounds of the last layout. CalculateLayout returns at once for equal bounds,
		/// so after items or settings change, ResetInnerBounds must clear this to Rectangle.Empty
		/// for the next layout to run.
		/// </summary>
		Rectangle innerBounds;
		int maxGroupLevel;
		public TreeMapView(IRenderer renderer, ITreeMapAppearanceProvider appearance) {
			this.renderer = renderer;
			this.appearance = appearance;
			this.layoutAlgorithm = CreateDefaultLayoutAlgorithm();
		}
		public ITreeMapLayoutAlgorithm LayoutAlgorithm {
			get { return layoutAlgorithm; }
			// A null value falls back to a new default algorithm. The setter leaves innerBounds as
			// it is, while ResetLayoutAlgorithm clears it.
			set { layoutAlgorithm = value ?? CreateDefaultLayoutAlgorithm(); }
		}
		internal ViewDataCollection Items { get { return items; } }
		public IEnumerable<IInteractiveElement> InteractiveItems { get { return items; } }
		public IEnumerable<IHitTestableElement> HitTestableItems { get { return items; } }
		ITreeMapLayoutAlgorithm CreateDefaultLayoutAlgorithm() {
			TreeMapSquarifiedLayoutAlgorithm algorithm = new TreeMapSquarifiedLayoutAlgorithm();
			// When the appearance is itself a HierarchicalElement, it is passed with the new
			// algorithm to ElementHelper.ChangeOwner; otherwise no owner is set here.
			HierarchicalElement owner = appearance as HierarchicalElement;
			if(owner != null) ElementHelper.ChangeOwner(owner, algorithm);
			return algorithm;
		}
		public bool ShouldSerializeLayoutAlgorithm() {
			// The algorithm is serialized only when it does not equal a freshly made squarified
			// algorithm, so the result rests on that type's Equals.
			return !new TreeMapSquarifiedLayoutAlgorithm().Equals(layoutAlgorithm);
		}
		public void ResetLayoutAlgorithm() {
			layoutAlgorithm = CreateDefaultLayoutAlgorithm();
			ResetInnerBounds();
		}
		void UpdateActualStyles() {
			// Each merged style is the provider's default object with the appearance style merged
			// into it. When the appearance style is null, the default is used unmerged.
			actualLeafStyle = MergeStyle(styleProvider.DefaultLeafStyle, appearance.LeafStyle);
			actualGroupStyle = (TreeMapItemGroupStyle)MergeStyle(styleProvider.DefaultGroupStyle, appearance.GroupStyle);
			actualHighlightedLeafStyle = MergeStyle(styleProvider.DefaultHighlightedLeafStyle, appearance.HighlightedLeafStyle);
			actualSelectedLeafStyle = MergeStyle(styleProvider.DefaultSelectedLeafStyle, appearance.SelectedLeafStyle);
		}
		static TreeMapItemLeafStyle MergeStyle(TreeMapItemLeafStyle defaultStyle, TreeMapItemLeafStyle style) {
			if(style != null) TreeMapElementStyleBase.MergeStyles(defaultStyle, style);
			return defaultStyle;
		}
		void ApplyItemAppearance(TreeMapItemViewData viewData) {
			// Styles are computed on first use, for example when FillItemsViewData styles items
			// before ApplyAppearance has ever run.
			if(actualLeafStyle == null) UpdateActualStyles();
			if(viewData.IsGroup)
				viewData.SetGroupStyle(appearance, actualGroupStyle);
			else
				viewData.SetLeafStyle(appearance, actualLeafStyle);
			viewData.UpdateLabel(behavior.GetPatternParser(viewData.IsGroup ? appearance.GroupTextPattern : appearance.LeafTextPattern));
		}
		void ApplyAppearance(ViewDataCollection collection) {
			foreach(TreeMapItemViewData viewData in collection) {
				ApplyItemAppearance(viewData);
				if(viewData.IsGroup) ApplyAppearance(viewData.Children);
			}
		}
		void FillItemsViewData(IEnumerable<IHierarchicalItem> source, ViewDataCollection target, int groupLevel) {
			// A MaxVisibleLevel of zero or less means no limit. With MaxVisibleLevel 2, levels 0
			// and 1 are built, and the call for level 2 returns here, which leaves the level-1
			// items' Children empty.
			if(appearance.MaxVisibleLevel > 0 && groupLevel >= appearance.MaxVisibleLevel) return;
			maxGroupLevel = Math.Max(maxGroupLevel, groupLevel);
			foreach(IHierarchicalItem sourceItem in source) {
				ITreeMapItem item = sourceItem as ITreeMapItem;
				// Entries that are not ITreeMapItem are skipped together with everything below
				// them.
				if(item == null) continue;
				TreeMapItemViewData viewData = new TreeMapItemViewData(item, groupLevel == 0);
				if(item.Children.Count > 0)
					FillItemsViewData(item.Children, viewData.Children, groupLevel + 1);
				ApplyItemAppearance(viewData);
				target.Add(viewData);
			}
		}
		public void ResetInnerBounds() {
			innerBounds = Rectangle.Empty;
		}
		public void UpdateItems(IEnumerable<IHierarchicalItem> treeMapItems) {
			// Rebuilds the whole tree, and a null source leaves it empty. innerBounds is not
			// cleared here, so unchanged bounds would skip the next layout unless ResetInnerBounds
			// is called.
			items.Clear();
			maxGroupLevel = 0;
			if(treeMapItems != null) FillItemsViewData(treeMapItems, items, 0);
		}
		Rectangle GetContentBounds(Rectangle bounds) {
			Rectangle content = appearance.BorderOptions != null ? appearance.BorderOptions.CalcBorderedRect(bounds) : bounds;
			return behavior.DecreaseRectangle(content, appearance.Padding);
		}
		void CalculateLayout(ViewDataCollection collection, Rectangle bounds, int groupLevel) {
			if(collection.Count == 0) return;
			// The algorithm sizes the whole collection for this level from the width and height,
			// which are clamped so that a negative size becomes zero.
			layoutAlgorithm.Calculate(collection, Math.Max(0, bounds.Width), Math.Max(0, bounds.Height), groupLevel);
			foreach(TreeMapItemViewData viewData in collection) {
				// Only a group with a font reserves header space, as tall as the font; leaves and
				// groups without a font pass 0. For a group whose font is 14 pixels high, the
				// header height is 14.
				float headerHeight = viewData.IsGroup && viewData.Font != null ? viewData.Font.Height : 0;
				viewData.CalculateElementsLayout(bounds, headerHeight);
				if(viewData.IsGroup) {
					viewData.CalculateGroupItemBounds();
					CalculateLayout(viewData.Children, viewData.BoundsForChildren, groupLevel + 1);
				}
			}
		}
		public void CalculateLayout(Rectangle bounds) {
			if(bounds == innerBounds) return;
			innerBounds = bounds;
			CalculateLayout(items, GetContentBounds(bounds), 0);
		}
		void RenderLabel(TreeMapItemViewData viewData) {
			if(!viewData.CanRenderLabel || string.IsNullOrEmpty(viewData.Label)) return;
			using(NativeFont font = new NativeFont(viewData.Font)) {
				// Group headers are drawn as bounded text centred vertically. Leaf labels are
				// built by TextPaintHelper and drawn with a glow colour.
				if(viewData.IsGroup)
					renderer.DrawBoundedText(viewData.Label, font, viewData.TextColor, viewData.LabelBounds, viewData.LabelAlignment, StringAlignment.Center,
						behavior.CalcTextRenderingHint(null, viewData.ActualFill));
				else {
					string text = TextPaintHelper.CreateText(viewData);
					renderer.DrawText(text, viewData.TextColor, viewData.GlowTextColor, font, viewData.LabelBounds, viewData.LabelAlignment, viewData.LabelVerticalAlignment, TreeMapItemViewData.DefaultStrokeSize);
				}
			}
		}
		void RenderBorder(TreeMapItemViewData viewData) {
			if(viewData.BorderVisibility)
				renderer.DrawRectangle(viewData.GetBorderBounds(), viewData.BorderColor, viewData.BorderThickness.Top);
		}
		void RenderItem(TreeMapItemViewData viewData) {
			Rectangle bounds = viewData.RoundedBounds;
			// An item that rounds to zero width or height is not drawn, and for a group its
			// children are not drawn either.
			if(bounds.Width <= 0 || bounds.Height <= 0) return;
			if(viewData.IsGroup) {
				renderer.FillRectangle(bounds, viewData.ActualFill);
				RenderLabel(viewData);
				foreach(TreeMapItemViewData child in viewData.Children)
					RenderItem(child);
				// For a group the border is drawn last, over its children. A leaf draws its border
				// before its label, so the text stays on top.
				RenderBorder(viewData);
			}
			else {
				actualLeafStyle.FillStyle.Render(renderer, bounds, viewData.ActualFill);
				RenderBorder(viewData);
				RenderLabel(viewData);
			}
		}
		/// <summary>
		/// Only leaves get an overlay; groups are walked only to reach their children. Selection
		/// wins over highlighting, and a leaf that is neither is passed over.
		/// </summary>
		void RenderHighlightedItems(ViewDataCollection collection) {
			foreach(TreeMapItemViewData viewData in collection) {
				if(viewData.IsGroup) {
					RenderHighlightedItems(viewData.Children);
					continue;
				}
				Rectangle bounds = viewData.RoundedBounds;
				if(bounds.Width <= 0 || bounds.Height <= 0) continue;
				TreeMapItemLeafStyle style = null;
				HierarchicalChartHatchBrush hatch = null;
				if(viewData.IsSelected) {
					style = actualSelectedLeafStyle;
					hatch = appearance.SelectedItemHatch;
				}
				else if(viewData.IsHighlighted) {
					style = actualHighlightedLeafStyle;
					hatch = appearance.HighlightedItemHatch;
				}
				if(style == null) continue;
				// The hatch colour of the chosen state, adjusted by the item's transparency under
				// the current render strategy, fills the leaf, and the leaf's border is then drawn
				// again on top.
				Color color = viewData.ApplyTransparency(behavior.RenderStrategy, hatch.HatchColor);
				style.FillStyle.Render(renderer, bounds, color);
				RenderBorder(viewData);
			}
		}
		public void Render(Rectangle bounds) {
			if(bounds.Width <= 0 || bounds.Height <= 0) return;
			if(actualLeafStyle == null) UpdateActualStyles();
			renderer.Clear(Color.Transparent);
			behavior.FillBackgroundAndRenderBorder(renderer, bounds, appearance.BackColor, appearance.BorderOptions);
			foreach(TreeMapItemViewData viewData in items)
				RenderItem(viewData);
		}
		public void RenderHighlightedItems() {
			// Nothing is cleared here, so the overlays are added to whatever the renderer already
			// holds.
			if(actualLeafStyle == null) UpdateActualStyles();
			RenderHighlightedItems(items);
		}
		public void ColorizeItems(IColorizerController colorizerController) {
			colorizerController.ColorizeItems(items, maxGroupLevel);
		}
		public void ApplyAppearance(IHierarchicalControlSkinProvider skinProvider) {
			// The skin provider supplies the default styles only while its skin is active;
			// otherwise the built-in defaults are used. The cached styles are then rebuilt and
			// every item is restyled.
			styleProvider = skinProvider != null && skinProvider.IsSkinActive ? (IDefaultStyleProvider)new SkinTreeMapItemStyleProvider(skinProvider) : TreeMapItemStyleProvider.Default;
			UpdateActualStyles();
			ApplyAppearance(items);
		}
		public void RenderDesignModeNoDataPresentation(Rectangle bounds) {
			behavior.RenderDesignModeNoDataPresentation(renderer, EmptyTreeMapMessage, bounds, appearance.BackColor, appearance.BorderOptions);
		}
		public void UpdateStrategy(bool drawToMetaFile) {
			behavior.UpdateStrategy(drawToMetaFile);
		}
	}
}
