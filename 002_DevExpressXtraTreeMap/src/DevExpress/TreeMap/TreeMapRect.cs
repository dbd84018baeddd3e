/*
 * A rectangle in double precision, used by the layout algorithms.
 */
namespace DevExpress.TreeMap {
	/// <summary>
	/// Position and size are stored. Right, Bottom and Area are computed from them on each read, so
	/// changing X moves the rectangle without resizing it. For example, X 10 and Width 5 give Right
	/// 15.
	/// </summary>
	public struct TreeMapRect {
		public TreeMapRect(double x, double y, double width, double height) : this() {
			X = x;
			Y = y;
			Width = width;
			Height = height;
		}
		public double X { get; set; }
		public double Y { get; set; }
		public double Width { get; set; }
		public double Height { get; set; }
		public double Right { get { return X + Width; } }
		public double Bottom { get { return Y + Height; } }
		public double Area { get { return Width * Height; } }
		public override string ToString() {
			// The invariant culture keeps a dot as the decimal separator, and 0.## prints at most
			// two decimals, so 3.14159 shows as 3.14.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##}, {2:0.##} x {3:0.##})", X, Y, Width, Height);
		}
	}
}
