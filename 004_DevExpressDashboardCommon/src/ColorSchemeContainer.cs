// Own type of DashboardCommon, missing from the fragment: holds a colour scheme and the colour repository built for it.
namespace DevExpress.DashboardCommon {
	public class ColorSchemeContainer {
		public ColorScheme Scheme { get; } = new ColorScheme();
		public Native.ColorRepository Repository { get; } = new Native.ColorRepository();
	}
}
