// Own type of DashboardCommon, missing from the fragment: how an exported item is sized on the page (None, Stretch and Zoom keep the values of the chart, map, treemap and range filter export size modes).
namespace DevExpress.DashboardCommon.Printing {
	public enum ItemSizeMode { None, Stretch, Zoom, FitToPageWidth, Original }
}
