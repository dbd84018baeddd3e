// Own type of DashboardCommon, missing from the fragment: padding around an item in pixels.
namespace DevExpress.DashboardCommon.Printing {
	public struct DashboardItemPadding {
		public DashboardItemPadding(int all) : this(all, all, all, all) { }
		public DashboardItemPadding(int left, int top, int right, int bottom) {
			Left = left; Top = top; Right = right; Bottom = bottom;
		}
		public int Left { get; set; }
		public int Top { get; set; }
		public int Right { get; set; }
		public int Bottom { get; set; }
		public static DashboardItemPadding operator +(DashboardItemPadding a, DashboardItemPadding b) {
			return new DashboardItemPadding(a.Left + b.Left, a.Top + b.Top, a.Right + b.Right, a.Bottom + b.Bottom);
		}
	}
}
