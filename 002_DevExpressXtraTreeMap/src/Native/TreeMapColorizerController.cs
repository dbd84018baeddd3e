/*
 * Holds the tree map's active colorizer and acts as the IColorizerController that
 * ColorizerControllerBehavior calls back for each element. It starts with a palette colorizer,
 * which takes the skin palette when a skin is active. Changing the colorizer moves the
 * ColorizerChanged subscription to the new one, takes ownership of TreeMapColorizerBase instances,
 * and requests an Appearance update. ColorizeItems either colors the whole hierarchy from level 0
 * and group index 0, or clears every color when colorizing is not possible.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.TreeMap;
namespace DevExpress.XtraTreeMap.Native {
	public class TreeMapColorizerController : TreeMapElement, IColorizerController {
		readonly TreeMapPaletteColorizer defaultColorizer;
		readonly ColorizerControllerBehavior behavior = new ColorizerControllerBehavior();
		ITreeMapColorizer colorizer;
		TreeMapColorizerBase colorizerBase;
		/// <summary>
		/// Casts Owner, so the owning element must implement IHierarchicalControlSkinProvider or an
		/// InvalidCastException follows.
		/// </summary>
		IHierarchicalControlSkinProvider SkinProvider { get { return (IHierarchicalControlSkinProvider)Owner; } }
		public ITreeMapColorizer Colorizer {
			get { return colorizer; }
			// The old colorizer is unsubscribed here, before SetColorizer subscribes the new one,
			// so change events never arrive from a colorizer that has been replaced.
			set {
				if(colorizer != value) {
					if(colorizer != null)
						colorizer.ColorizerChanged -= OnColorizerChanged;
					SetColorizer(value);
					ProcessChanged(UpdateType.Appearance);
				}
			}
		}
		public TreeMapColorizerController(HierarchicalElement innerControl)
			: base(innerControl) {
			defaultColorizer = CreateDefaultColorizer();
			SetColorizer(defaultColorizer);
		}
		#region IColorizerController Members
		/// <summary>
		/// Group elements get Color.Empty when the colorizer is a TreeMapColorizerBase; other
		/// colorizers are asked for group colors too. The element's Item must be an ITreeMapItem
		/// for the cast to succeed.
		/// </summary>
		Color IColorizerController.GetItemColor(IColorizerElement item, int groupLevel, int maxGroupLevel, int groupIndex, int index, int itemCount, double minValue, double maxValue) {
			if (CanColorizeItem(item))
				return colorizer.GetItemColor((ITreeMapItem)item.Item, new TreeMapItemGroupInfo(groupLevel, groupIndex, index, minValue, maxValue));
			else
				return Color.Empty;
		}
		bool CanColorizeItem(IColorizerElement item) {
			return !item.IsGroup || colorizerBase == null;
		}
		#endregion
		void OnColorizerChanged(object sender, ColorizerChangedEventArgs e) {
			ProcessChanged(UpdateType.Appearance);
		}
		/// <summary>
		/// Only subscribes; callers that replace a colorizer detach the previous one first. A
		/// TreeMapColorizerBase is re-owned by this controller.
		/// </summary>
		void SetColorizer(ITreeMapColorizer value) {
			colorizer = value;
			if(colorizer != null) {
				colorizerBase = colorizer as TreeMapColorizerBase;
				if(colorizerBase != null)
					ElementHelper.ChangeOwner(this, colorizerBase);
				colorizer.ColorizerChanged += OnColorizerChanged;
			}
		}
		TreeMapPaletteColorizer CreateDefaultColorizer() {
			var value = new TreeMapPaletteColorizer();
			if(SkinProvider.IsSkinActive)
				value.Palette = Palette.GetSkinPalette(SkinProvider);
			return value;
		}
		protected internal override IHierarchicalControlSkinProvider GetSkinProvider() {
			return SkinProvider;
		}
		protected override TreeMapElement CreateObjectForClone() {
			throw new NotSupportedException();
		}
		public void UpdateColorizer() {
			if(colorizerBase != null)
				colorizerBase.UpdateDefaults();
		}
		/// <summary>
		/// The value provider is used only for TreeMapColorizerBase colorizers, and only when
		/// CanColorizeItems is true; otherwise every existing color is cleared.
		/// </summary>
		public void ColorizeItems(ICollection<IColorizerElement> items, int maxGroupLevel) {
			if (items != null && colorizer != null && (colorizerBase == null || colorizerBase.CanColorizeItems)) {
				behavior.ColorizeItems(this, items, maxGroupLevel, 0, 0, colorizerBase?.ValueProvider);
			}
			else {
				behavior.ResetItemsColorizerColor(items);
			}
		}
		/// <summary>
		/// Serializes when a different colorizer is set, or when the default colorizer has been
		/// given a palette.
		/// </summary>
		public bool ShouldSerializeColorizer() {
			return colorizer != defaultColorizer || defaultColorizer.Palette != null;
		}
		/// <summary>
		/// Goes through the property setter so the event swap and the Appearance update still
		/// happen.
		/// </summary>
		public void ResetColorizer() {
			Colorizer = defaultColorizer;
		}
	}
}
