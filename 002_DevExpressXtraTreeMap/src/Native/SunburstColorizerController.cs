/*
 * Holds the current sunburst colorizer and applies it to items. It starts with a palette colorizer
 * built at construction and takes ownership of colorizers derived from SunburstColorizerBase. Each
 * ColorizerChanged event becomes an Appearance update. ColorizeItems either hands the items to a
 * ColorizerControllerBehavior, with this controller as the color source, or resets their colors.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.TreeMap;

namespace DevExpress.XtraTreeMap.Native {
	public class SunburstColorizerController : SunburstElement, IColorizerController {
		private readonly SunburstPaletteColorizer defaultColorizer;
		private readonly ColorizerControllerBehavior behavior = new ColorizerControllerBehavior();
		private ISunburstColorizer colorizer;
		private SunburstColorizerBase colorizerBase;

		/// <summary>
		/// Owner must be an IHierarchicalControlSkinProvider; the constructor already reads it when
		/// building the default colorizer.
		/// </summary>
		IHierarchicalControlSkinProvider SkinProvider { get { return (IHierarchicalControlSkinProvider)Owner; } }
		public ISunburstColorizer Colorizer {
			get { return colorizer; }
			set {
				// Uses reference comparison, so reassigning the same instance does nothing;
				// otherwise the old colorizer's handler is removed before the new one is attached.
				if (object.ReferenceEquals(colorizer, value)) return;
				if (colorizer != null) colorizer.ColorizerChanged -= OnColorizerChanged;
				SetColorizer(value);
				ProcessChanged(UpdateType.Appearance);
			}
		}
		public SunburstColorizerController(HierarchicalElement innerControl)
			: base(innerControl) {
			defaultColorizer = CreateDefaultColorizer();
			SetColorizer(defaultColorizer);
		}
		Color IColorizerController.GetItemColor(IColorizerElement item, int groupLevel, int maxGroupLevel, int groupIndex, int index, int itemCount, double minValue, double maxValue) {
			// Packs the group metrics into a SunburstItemGroupInfo; the element's Item must be an
			// ISunburstItem.
			return colorizer.GetItemColor((DevExpress.TreeMap.ISunburstItem)item.Item, new SunburstItemGroupInfo(groupLevel, maxGroupLevel, groupIndex, index, itemCount, minValue, maxValue));
		}
		void OnColorizerChanged(object sender, ColorizerChangedEventArgs e) {
			ProcessChanged(UpdateType.Appearance);
		}
		void SetColorizer(ISunburstColorizer value) {
			colorizer = value;
			if (colorizer == null) return;
			colorizerBase = colorizer as SunburstColorizerBase;
			if (colorizerBase != null)
				ElementHelper.ChangeOwner(this, colorizerBase);
			colorizer.ColorizerChanged += OnColorizerChanged;
		}
		SunburstPaletteColorizer CreateDefaultColorizer() {
			SunburstPaletteColorizer colorizer = new SunburstPaletteColorizer();
			// Without an active skin, the palette is left as the colorizer's own default.
			if(SkinProvider.IsSkinActive)
				colorizer.Palette = Palette.GetSkinPalette(SkinProvider);
			return colorizer;
		}
		protected internal override IHierarchicalControlSkinProvider GetSkinProvider() {
			return SkinProvider;
		}
		protected override SunburstElement CreateObjectForClone() {
			throw new NotSupportedException();
		}
		public void UpdateColorizer() {
			if (colorizerBase != null)
				colorizerBase.UpdateDefaults();
		}
		public void ColorizeItems(ICollection<IColorizerElement> items, int maxGroupLevel) {
			if (items != null && colorizer != null) {
				// Colorizers that are not SunburstColorizerBase are always used; ones derived from
				// it are used only when CanColorizeItems is true.
				if (colorizerBase == null || colorizerBase.CanColorizeItems) {
					behavior.ColorizeItems(this, items, maxGroupLevel, 0, 0, null);
					return;
				}
			}
			behavior.ResetItemsColorizerColor(items);
		}
		public bool ShouldSerializeColorizer() {
			HierarchicalElement element = colorizer as HierarchicalElement;
			// Colorizers that are not HierarchicalElement are always serialized.
			return element == null ? true : element.ShouldSerialize();
		}
		public void ResetColorizer() {
			Colorizer = defaultColorizer;
		}
	}
}
