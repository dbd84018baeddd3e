/*
 * Turns a hierarchy of items into a sunburst of nested ring sectors and draws it. UpdateItems
 * builds sorted view data and records the depth and the top-level total. CalculateLayout then
 * derives the center, hole and ring width from the bounds and gives each item an angle range
 * recursively. Render paints the background, center label and sectors, and RenderHighlightedItems
 * overlays hatch fills for highlighted or selected ones. Layout is cached by padded bounds, so
 * ResetInnerBounds is what forces a recalculation at an unchanged size.
 */
namespace DevExpress.XtraTreeMap.Native {
	using DevExpress.TreeMap;
	using System.Linq;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Drawing.Text;
	using System;
	using DevExpress.TreeMap.Native;
	public class SunburstView : ITreeMapView, ICenterLabelPatternValueHolder{
		/// <summary>
		/// Degrees in a full circle; used for the top-level sweep, to wrap oversized item angles
		/// and to normalize a negative start angle.
		/// </summary>
		const int DoublePi = 360;
		readonly HierarchicalViewBehavior behavior;
		IRenderer renderer;
		ISunburstAppearanceProvider appearance;
		SunburstCenterLabelViewData centerLabelViewData;
		SunburstViewDataCollection itemsViewData;
		Rectangle innerBounds;
		const string EmptySunburstMessage = "There is no data to display in a sunburst.\nSpecify a new data adapter or make sure\nthat the data adapter is configured correctly,\nand data is loaded.";
		Point center;
		double totalValue;
		ISunburstDefaultStyleProvider styleProvider;
		bool CanRenderCenterLabel { get { return appearance.ShowCenterLabel && centerLabelViewData.CanRender; } }
		bool IsClockwiseDirection { get { return appearance.SweepDirection == SunburstSweepDirection.Clockwise; } }
		internal SunburstCenterLabelViewData CenterLabelViewData { get { return centerLabelViewData; } }
		internal SunburstViewDataCollection Items { get { return itemsViewData; } }
		float groupWidth;
		/// <summary>
		/// Deepest level reached by the last UpdateItems; CalculateLayout divides the space between
		/// hole and outer edge by it, so items must be updated before layout.
		/// </summary>
		int maxGroupLevel = 1;
		public IEnumerable<IInteractiveElement> InteractiveItems { get { return itemsViewData; } }
		/// <summary>
		/// Yields the center label first, then the top-level sectors only.
		/// </summary>
		public IEnumerable<IHitTestableElement> HitTestableItems {
			get {
				yield return centerLabelViewData;
				foreach(SunburstItemViewData itemViewData in itemsViewData)
					yield return itemViewData;
			}
		}
		/// <summary>
		/// appearance must also implement IHierarchicalControlSkinProvider, or the cast below
		/// throws InvalidCastException.
		/// </summary>
		public SunburstView(IRenderer renderer, ISunburstAppearanceProvider appearance) {
			this.renderer = renderer;
			this.appearance = appearance;
			this.itemsViewData = new SunburstViewDataCollection(null);
			this.centerLabelViewData = new SunburstCenterLabelViewData(appearance.CenterLabel);
			this.styleProvider = CreateStyleProvider((IHierarchicalControlSkinProvider)appearance);
			behavior = new HierarchicalViewBehavior();
		}
		double ICenterLabelPatternValueHolder.TotalValue { get { return totalValue; } }
		/// <summary>
		/// Draws in pre-order, so a group's sector is painted before its children, which lie on the
		/// outer rings.
		/// </summary>
		void RenderItems(SunburstViewDataCollection items, RectangleF bounds) {
			foreach(SunburstItemViewData item in items) {
				RenderItem(item, false);
				if(item.IsGroup) RenderItems(item.Children, bounds);
			}
		}
		/// <summary>
		/// With useHighlighting false the sector gets its plain ActualFill; with true it gets a
		/// hatch only when selected (which wins) or highlighted, and no fill otherwise. The border
		/// and the label are drawn in both modes.
		/// </summary>
		void RenderItem(SunburstItemViewData item, bool useHighlighting) {
			if(!item.CanRender) return;
			using(GraphicsPath path = GetPath(item)) {
			if(useHighlighting) {
				if(item.IsSelected)
					renderer.FillPath(path, appearance.SelectedItemHatch.HatchStyle, item.ActualFill, appearance.SelectedItemHatch.HatchColor); 
				else if (item.IsHighlighted)
					renderer.FillPath(path, appearance.HighlightedItemHatch.HatchStyle, item.ActualFill, appearance.HighlightedItemHatch.HatchColor);
			}
			else renderer.FillPath(item.ActualFill, path);
			using(Pen pen = new Pen(GraphicUtils.ApplyTransparency(item.ActualFill, item.BorderColor)))
				renderer.DrawPath(pen, path);
			}
			if(item.CanRenderLabel) {
				using(NativeFont font = new NativeFont(item.Font))					
					renderer.DrawTextWithAngle(item.Label, item.TextColor, item.TextGlowColor, font, item.LabelBounds, StringAlignment.Center, TreeMapItemViewData.DefaultStrokeSize, item.LabelAngle, center);
			}
		}
		/// <summary>
		/// Returns an empty path when the radius rounds to zero or less. A hole radius under one
		/// pixel gives a pie wedge; otherwise the outer arc runs forward and the inner arc runs
		/// back, so closing the figure forms an annular sector. Radii are rounded to whole pixels
		/// by Convert.ToInt32.
		/// </summary>
		GraphicsPath GetPath(SunburstItemViewData item) {
			GraphicsPath path = new GraphicsPath();
			Rectangle centerRect = new Rectangle(center.X, center.Y, 0, 0);
			Rectangle outerRect = Rectangle.Inflate(centerRect, Convert.ToInt32(item.Radius), Convert.ToInt32(item.Radius));
			if(outerRect.Width <= 0 || outerRect.Height <= 0)
				return path;
			if(item.HoleRadius < 1) {
				path.AddPie(outerRect, item.StartAngle, item.SweepAngle);
			}
			else {								
				Rectangle innerRect = Rectangle.Inflate(centerRect, Convert.ToInt32(item.HoleRadius), Convert.ToInt32(item.HoleRadius));
				path.AddArc(outerRect, item.StartAngle, item.SweepAngle);				
				path.AddArc(innerRect, item.StartAngle + item.SweepAngle, -item.SweepAngle);
			}
			path.CloseAllFigures();
			return path;
		}
		/// <summary>
		/// Only SunburstItem instances get the skin default style merged with the appearance item
		/// style; every item then copies its style into the view data and rebuilds its label from
		/// LeafTextPattern.
		/// </summary>
		void ApplyItemAppearance(SunburstItemViewData itemSunburst) {
			SunburstItem sunburstItem = itemSunburst.Item as SunburstItem;
			SunburstItemStyle defaultStyle = styleProvider.DefaultStyle;
			if(sunburstItem != null) {
				sunburstItem.ApplyStyle(defaultStyle, appearance.ItemStyle);
			}
			itemSunburst.SetStyle(appearance, appearance.ItemStyle);
			itemSunburst.UpdateLabel(behavior.GetPatternParser(appearance.LeafTextPattern));
		}
		/// <summary>
		/// Depth is 1-based. A positive MaxVisibleLevel cuts off deeper levels; with 2, only roots
		/// and their direct children get view data, and zero or less shows all levels. Siblings are
		/// sorted by descending value so the largest comes first in the sweep, and children are
		/// filled before the parent is added to target.
		/// </summary>
		void FillItemsViewData(IEnumerable<IHierarchicalItem> source, SunburstViewDataCollection target, int groupLevel) {
			if((appearance.MaxVisibleLevel > 0) && (groupLevel > appearance.MaxVisibleLevel))
				return;
			maxGroupLevel = Math.Max(maxGroupLevel, groupLevel);
			foreach(ISunburstItem item in source.OrderByDescending(i => i.Value)) {
				SunburstItemViewData viewData = new SunburstItemViewData(item);
				ApplyItemAppearance(viewData);
				if(item.Children.Count > 0)
					FillItemsViewData(item.Children, viewData.Children, groupLevel+1);
				target.Add(viewData);
			}
		}
		void ApplyAppearanceInternal(SunburstViewDataCollection items) {
			foreach(SunburstItemViewData item in items) {
				ApplyItemAppearance(item);
				if(item.IsGroup) ApplyAppearanceInternal(item.Children);
			}
		}
		void RenderHighlightedItems(SunburstViewDataCollection items) {
			foreach(SunburstItemViewData item in items) {
				if(item.IsHighlighted || item.IsSelected) RenderItem(item, true);
				if(item.IsGroup) RenderHighlightedItems(item.Children);
			}
		}
		/// <summary>
		/// Gives each item a start and sweep proportional to its value within
		/// startAngle..finishAngle. Items summing to less than parentValue cover only that share,
		/// e.g. children summing to 5 under a parent of 10 fill half its arc. Example, values 30
		/// and 10 of 40 over 90..450: clockwise gives start 90 sweep 270, then start 0 sweep 90;
		/// counterclockwise places items back from finishAngle, giving 180 sweep 270, then 90 sweep
		/// 90. Groups recurse into their own arc, using their outer radius as the children's hole.
		/// </summary>
		void CalculateItemsLayout(SunburstViewDataCollection items, double itemsSum, double parentValue, float startAngle, float finishAngle, float holeRadius) {
			// A zero or negative sum leaves these items without layout and keeps the per-item
			// division below from dividing by zero.
			if(itemsSum <= 0.0) return;
			double finalAngle = (finishAngle - startAngle) * Math.Min(itemsSum / parentValue, 1);
			float sweepAngle = IsClockwiseDirection ? startAngle : 0;
			foreach (SunburstItemViewData item in items) {
				float itemAngle = (float)Math.Abs((item.Item.Value / itemsSum) * finalAngle);
				// Wraps an angle beyond a full circle back into 0..360.
				if(itemAngle > DoublePi) 
					itemAngle %= (float)DoublePi;
				float itemSweepAngle = IsClockwiseDirection ? sweepAngle % 360 : (finishAngle - itemAngle - sweepAngle) % 360;
				item.UpdateLayout(behavior, center, holeRadius, groupWidth, itemSweepAngle, itemAngle, appearance.Label);
				sweepAngle += itemAngle;
				if(item.IsGroup)
					CalculateItemsLayout(item.Children, item.Item.Children.Sum(i => i.Value), item.Item.Value, itemSweepAngle, itemSweepAngle + itemAngle, item.Radius);
			}
		}
		ISunburstDefaultStyleProvider CreateStyleProvider(IHierarchicalControlSkinProvider skinProvider) {
			return new SunburstDefaultStyleProvider(skinProvider);
		}
		/// <summary>
		/// Clearing the cached bounds makes the next CalculateLayout recompute even when the size
		/// is unchanged.
		/// </summary>
		public void ResetInnerBounds() {
			innerBounds = Rectangle.Empty;
		}
		/// <summary>
		/// maxGroupLevel is reset before refilling because FillItemsViewData only ever raises it.
		/// totalValue, the top-level sum, is both the full-circle reference for layout and the
		/// center label's TotalValue.
		/// </summary>
		public void UpdateItems(IEnumerable<IHierarchicalItem> items) {
			maxGroupLevel = 1;
			itemsViewData.Clear();
			if(items != null) {
				totalValue = items.Sum(i => i.Value);
				FillItemsViewData(items, itemsViewData, 1);
			}
			centerLabelViewData.CalculateLabelText(this, appearance.CenterLabel.TextPattern);
		}
		/// <summary>
		/// Background and border are drawn at any positive size; the center label and the sectors
		/// only when view data exists, with the label painted first.
		/// </summary>
		public void Render(Rectangle bounds) {
			if(bounds.Width > 0 && bounds.Height > 0) {
				renderer.Clear(Color.Transparent);
				behavior.FillBackgroundAndRenderBorder(renderer, bounds, appearance.BackColor, appearance.BorderOptions);
				if(itemsViewData.Count > 0) {
					if(CanRenderCenterLabel)
						RenderCenterLabel();
					RenderItems(itemsViewData, innerBounds);
				}
			}
		}
		public void RenderCenterLabel() {
			renderer.FillEllipse(centerLabelViewData.LabelBounds, centerLabelViewData.BackgroundColor);
			TextRenderingHint hint = behavior.CalcTextRenderingHint(null, centerLabelViewData.BackgroundColor);
			using(NativeFont font = new NativeFont(centerLabelViewData.TextFont)){				
				renderer.DrawBoundedText(centerLabelViewData.LabelText, font, centerLabelViewData.ForegroundColor, centerLabelViewData.LabelBounds, StringAlignment.Center, StringAlignment.Center, hint);
			}
		}
		public void RenderHighlightedItems() {
			RenderHighlightedItems(itemsViewData);
		}
		/// <summary>
		/// Example: 400x300 padded bounds give width 150; a 30 percent hole gives holeRadius 45;
		/// with maxGroupLevel 3 each ring is 35 pixels wide. Bounds equal to the cached ones skip
		/// all work.
		/// </summary>
		public void CalculateLayout(Rectangle bounds) {
			bounds = behavior.DecreaseRectangle(bounds, appearance.Padding);
			if(bounds == innerBounds) 
				return;
			innerBounds = bounds;
			center = new Point(bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2);
			int width = bounds.Height > bounds.Width ? bounds.Width / 2 : bounds.Height / 2;
			float holeRadius = (float)(width * appearance.HoleRadiusPercent / 100.0);
			centerLabelViewData.UpdateLayout(holeRadius, center);
			groupWidth = (width - holeRadius) / maxGroupLevel;
			float startAngle = (float)appearance.StartAngle;
			// Normalizes a negative start angle, e.g. -90 becomes 270, so the range passed on is
			// 270 to 630.
			while(startAngle < 0) {
				startAngle += (float)DoublePi;
			}
			CalculateItemsLayout(itemsViewData, totalValue, totalValue, startAngle, startAngle + (float)DoublePi, holeRadius);
		}
		/// <summary>
		/// Rebuilds the default styles from the given skin provider, then restyles the center label
		/// and every item, recomputing their label texts.
		/// </summary>
		public void ApplyAppearance(IHierarchicalControlSkinProvider skinProvider) {
			styleProvider = CreateStyleProvider(skinProvider);
			ApplyCenterLabelAppearance();
			ApplyAppearanceInternal(itemsViewData);
		}
		void ApplyCenterLabelAppearance() {
			centerLabelViewData.ApplyStyle(styleProvider.DefaultCenterLabelStyle);
			centerLabelViewData.CalculateLabelText(this, appearance.CenterLabel.TextPattern);
		}
		public void ColorizeItems(IColorizerController colorizerController) {
			colorizerController.ColorizeItems(itemsViewData, maxGroupLevel);
		}
		public void RenderDesignModeNoDataPresentation(Rectangle bounds) {
			behavior.RenderDesignModeNoDataPresentation(renderer, EmptySunburstMessage, bounds, appearance.BackColor, appearance.BorderOptions);
		}
		public void UpdateStrategy(bool drawToMetaFile) {
			behavior.UpdateStrategy(drawToMetaFile);
		}
	}
}
