// Stand-in for DevExpress.Utils.About.AboutHelper: the about box is not part of the stand-ins, so showing it records the request only.
namespace DevExpress.Utils.About {
	public static class AboutHelper {
		public static ProductInfo LastShown { get; private set; }
		public static void ShowStatic(ProductInfo info) { LastShown = info; }
		public static void Show(ProductKind kind, ProductStringInfoWin info) { LastShown = new ProductInfo(kind, info); }
	}
}
