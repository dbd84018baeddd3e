/*
 * Paints a half-transparent layered window in the splitter's border color for the owning Gantt
 * control. The window is also clipped to its own rectangle.
 */
using System.Drawing;
using DevExpress.XtraGantt.Base;
using DevExpress.Utils.Drawing;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGantt.Model;
using System.Drawing.Drawing2D;
using DevExpress.Utils.Drawing.Helpers;
using DevExpress.XtraGantt.Internal;
using DevExpress.XtraGantt.Resizing;
using DevExpress.XtraGantt.ViewInfo;
using DevExpress.XtraGantt.Chart.Item.Dependency;
using DevExpress.XtraGantt.DragDrop;
using DevExpress.Utils.Internal;
using DevExpress.Skins;

namespace DevExpress.XtraGantt.Handler {
	public class GanttSplitterOverlay : DXLayeredWindowEx {
		readonly GanttControl Owner;

		public GanttSplitterOverlay(GanttControl owner) {
			Owner = owner;
		}
		protected override bool AllowSafeSize { get { return true; } }
		protected override void DrawCore(GraphicsCache cache) {
			// Drawing is skipped for an empty window or a control not yet placed in a parent,
			// because the splitter appearance read below comes from the owner's view info.
			if (Bounds.Width < 1 || Bounds.Height < 1 || Owner == null || Owner.Parent == null) return;
			Rectangle bounds = new Rectangle(0, 0, Size.Width, Size.Height);
			// An alpha of 128 out of 255 makes the fill roughly half transparent.
			using (Brush brush = GetSplitterBrush(128)) {
				cache.FillRectangle(brush, bounds);
			}
			using (Region region = new Region(bounds)) {
				NativeMethods.SetWindowRgn(Handle, region.GetHrgn(cache.Graphics), false);
			}
		}
		/// <summary>
		/// Each call returns a new brush, so the caller must dispose it. The default alpha of 255
		/// gives an opaque color.
		/// </summary>
		Brush GetSplitterBrush(int alpha = 255) {
			return new SolidBrush(Color.FromArgb(alpha, Owner.ViewInfo.PaintAppearance.Splitter.BorderColor));
		}
	}
}
