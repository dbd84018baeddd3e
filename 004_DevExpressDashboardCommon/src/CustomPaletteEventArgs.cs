// Own type of DashboardCommon, missing from the fragment (its file holds only the delegate): arguments of the CustomPaletteEventArgs event.
using System;
namespace DevExpress.DashboardCommon {
	public class CustomPaletteEventArgs : EventArgs {
		public DashboardPalette Palette { get; set; }
	}
}
