// Stand-in for DevExpress.XtraPrinting.PaddingInfo: the inner spacing of a brick.
namespace DevExpress.XtraPrinting {
	public struct PaddingInfo {
		public PaddingInfo(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
		public int Left { get; set; }
		public int Right { get; set; }
		public int Top { get; set; }
		public int Bottom { get; set; }
	}
}
