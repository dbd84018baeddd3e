// Stand-in for the view-info base with borders: border strips and content bounds from a painter's widths.
using System;
using System.Drawing;
using System.Linq;
namespace DevExpress.XtraScheduler.Drawing {
	public class BorderObjectViewInfo {
		public Rectangle Bounds { get; set; }
		public Rectangle ContentBounds { get; set; }
		public Rectangle LeftBorderBounds { get; set; }
		public Rectangle RightBorderBounds { get; set; }
		public Rectangle TopBorderBounds { get; set; }
		public Rectangle BottomBorderBounds { get; set; }
		public bool HasLeftBorder { get; set; } = true;
		public bool HasRightBorder { get; set; } = true;
		public bool HasTopBorder { get; set; } = true;
		public bool HasBottomBorder { get; set; } = true;
		public virtual void CalcBorderBounds(BorderObjectPainter painter) {
			Rectangle b = Bounds;
			int l = HasLeftBorder ? painter.GetLeftBorderWidth(this) : painter.GetNoLeftBorderWidth(this);
			int r = HasRightBorder ? painter.GetRightBorderWidth(this) : painter.GetNoRightBorderWidth(this);
			int t = HasTopBorder ? painter.GetTopBorderWidth(this) : painter.GetNoTopBorderWidth(this);
			int bt = HasBottomBorder ? painter.GetBottomBorderWidth(this) : 0;
			LeftBorderBounds = new Rectangle(b.X, b.Y, l, b.Height);
			RightBorderBounds = new Rectangle(b.Right - r, b.Y, r, b.Height);
			TopBorderBounds = new Rectangle(b.X, b.Y, b.Width, t);
			BottomBorderBounds = new Rectangle(b.X, b.Bottom - bt, b.Width, bt);
			ContentBounds = Rectangle.FromLTRB(b.Left + l, b.Top + t, Math.Max(b.Left + l, b.Right - r), Math.Max(b.Top + t, b.Bottom - bt));
		}
	}
}
