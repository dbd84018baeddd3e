// Own type of DashboardCommon, missing from the fragment: a colour scheme with the colour repository built from it (rebuilt when loading ends).
namespace DevExpress.DashboardCommon {
	public class ColorSchemeContainer {
		public ColorScheme Scheme { get; } = new ColorScheme();
		public Native.ColorRepository Repository { get; set; } = new Native.ColorRepository();
		public void OnEndLoading() { Repository.SetColorSchemeEntries(Scheme); }
	}
}
