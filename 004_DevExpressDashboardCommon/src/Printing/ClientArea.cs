// Own type of DashboardCommon, missing from the fragment: a rectangle of the viewer in pixels.
namespace DevExpress.DashboardCommon.Printing {
	public class ClientArea {
		public int Left { get; set; }
		public int Top { get; set; }
		public int Width { get; set; }
		public int Height { get; set; }
		public override string ToString() { return string.Format("({0}, {1}, {2} x {3})", Left, Top, Width, Height); }
	}
}
