// Own type of DashboardCommon, missing from the fragment: builds the colour cache of an item from its colouring values; here it hands on a copy of the item's colour repository.
namespace DevExpress.DashboardCommon.Native {
	public static class ColorSchemeGenerator {
		public static ColorRepository GenerateColoringCache(IColoringValuesProvider valuesProvider, ColorRepository repository, int paletteCount) {
			return repository != null ? repository.Clone() : new ColorRepository();
		}
	}
}
