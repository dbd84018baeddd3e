// Own type of DashboardCommon, missing from the fragment: a colour of a colour scheme entry, given either as a palette index or as a colour.
using System.Drawing;
namespace DevExpress.DashboardCommon {
	public class ColorDefinition {
		public ColorDefinition(int paletteIndex) {
			PaletteIndex = paletteIndex;
		}
		public ColorDefinition(Color color) {
			Color = color;
		}
		public int? PaletteIndex { get; private set; }
		public Color? Color { get; private set; }
	}
}
