/*
 * Shares palette handling among palette-driven colorizers. ActualPalette is the user-set Palette
 * or, when that is null, a default chosen from the active skin or the tree map's built-in palette.
 * Replacing Palette moves the CollectionChanged subscription to the new palette, so edits to its
 * colors raise ColorizerChanged.
 */
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraTreeMap.Native {
	public abstract class PaletteColorizerBehaviorBase : ColorizerBehavior {
		Palette defaultPalette;
		Palette palette;
		/// <summary>
		/// defaultPalette stays null until SetDefaultPalette runs, so with no Palette set,
		/// ActualPalette and CanColorizeItems depend on it having been called.
		/// </summary>
		public Palette ActualPalette { get { return palette != null ? palette : defaultPalette; } }
		public override bool CanColorizeItems { get { return !ActualPalette.IsEmpty; } }
		public Palette Palette {
			get { return palette; }
			set {
				if (palette == value) return;
				UnregisterPalette(palette);
				Colorizer.PropertyChanging();
				palette = value;
				RegisterPalette(palette);
				RaiseColorizerChanged();
			}
		}
		public PaletteColorizerBehaviorBase(ISupportPropertyChanged colorizer)
			: base(colorizer) {
		}
		void RegisterPalette(Palette palette) {
			if (palette != null)
				palette.CollectionChanged += new CollectionChangedEventHandler<Color>(OnPaletteChanged);
		}
		void UnregisterPalette(Palette palette) {
			if (palette != null)
				palette.CollectionChanged -= new CollectionChangedEventHandler<Color>(OnPaletteChanged);
		}
		void OnPaletteChanged(object sender, CollectionChangedEventArgs<Color> e) {
			RaiseColorizerChanged();
		}
		public void SetDefaultPalette() {
			// Requires the colorizer to be a HierarchicalElement, since the skin provider is read
			// from it.
			HierarchicalElement element = Colorizer as HierarchicalElement;
			IHierarchicalControlSkinProvider skinProvider = element.GetSkinProvider();
			if (skinProvider == null || !skinProvider.IsSkinActive || string.IsNullOrEmpty(skinProvider.SkinName))
				defaultPalette = DevExpress.XtraTreeMap.TreeMapItemStyleProvider.DefaultPalette;
			else
				defaultPalette = DevExpress.XtraTreeMap.Palette.GetSkinPalette(skinProvider);
		}
		public override void UpdateDefaults() {
			// Refreshes the default only when no palette is set or the set palette came from a
			// skin.
			if (palette == null || palette.IsFromSkin)
				SetDefaultPalette();
		}
		public virtual void Assign(PaletteColorizerBehaviorBase behavior) {
			this.Palette = behavior.Palette;
		}
		public bool ShouldSerializePalette() {
			return palette != null && palette.ShouldSerialize();
		}
		public virtual bool ShouldSerialize() {
			return ShouldSerializePalette();
		}
		/// <summary>
		/// The property name is ignored; the answer is the palette's.
		/// </summary>
		public bool XtraShouldSerialize(string propertyName) {
			return ShouldSerializePalette();
		}
		public void ResetPalette() {
			this.Palette = null;
		}
	}
}
