// Stand-in for DevExpress.Skins.SkinPaddingEdges: four edge sizes.
namespace DevExpress.Skins {
	public class SkinPaddingEdges {
		public SkinPaddingEdges() { }
		public SkinPaddingEdges(int all) : this(all, all, all, all) { }
		public SkinPaddingEdges(int left, int top, int right, int bottom) {
			Left = left; Top = top; Right = right; Bottom = bottom;
		}
		public static SkinPaddingEdges Empty { get { return new SkinPaddingEdges(); } }
		public int Left { get; set; }
		public int Top { get; set; }
		public int Right { get; set; }
		public int Bottom { get; set; }
		public int Width { get { return Left + Right; } }
		public int Height { get { return Top + Bottom; } }
		public bool IsEmpty { get { return Left == 0 && Top == 0 && Right == 0 && Bottom == 0; } }
	}
}
