/*
 * Draws a dependency as line segments that end in an arrow image, chosen from the skin by the
 * angle of the final segment. The last point is moved by the skin's line indent so the lines reach
 * the arrow. When an appearance back color is set, it recolors both the arrow and the lines.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Colors;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Paint;
using DevExpress.XtraGantt.Internal.ViewInfo;
using DevExpress.XtraGantt.Utils;
using DevExpress.XtraGantt.ViewInfo;
namespace DevExpress.XtraGantt.Chart.Item.Dependency {
	public class GanttTaskDependencyPainter {
		public void Draw(GraphicsCache cache, GanttChartViewInfo vi, GanttTaskDependencyInfo dependencyInfo) {
			IList<PointF> displayPoints = dependencyInfo.GetDisplayPoints();
			DrawDependencyCore(cache, vi, dependencyInfo, displayPoints);
		}
		/// <summary>
		/// Draws caller-supplied display points instead of the dependency's own.
		/// </summary>
		public void Draw(GraphicsCache cache, GanttChartViewInfo vi, GanttTaskDependencyInfo dependencyInfo, IList<PointF> points) {
			DrawDependencyCore(cache, vi, dependencyInfo, points);
		}
		void DrawDependencyCore(GraphicsCache cache, GanttChartViewInfo vi, GanttTaskDependencyInfo dependencyInfo, IList<PointF> displayPoints) {
			// Expects at least one point; with a single point the angle is 0.
			var end = displayPoints[displayPoints.Count - 1];
			float angle = displayPoints.Count >= 2 ? MathUtils.GetAngle(end, displayPoints[displayPoints.Count - 2]) : 0f;
			GanttControlEmbeddedLookAndFeel laf = vi.ElementsLookAndFeel;
			SkinOffset offset;
			float scaleFactorHorz = vi.GanttControl.ScaleDPI.ScaleFactorHorz;
			Image img = laf.GetArrowImage(MathUtils.NormalizeAngle(angle), scaleFactorHorz, vi.IsRightToLeft, out offset);
			// Without an arrow image nothing is drawn, lines included.
			if(img != null) {
				float y, x;
				int lineWidth = vi.GanttViewInfo.ScaleIntegerInternal(1);
				// When the scaled line width exceeds 1 pixel, the skin offset is reduced by one
				// pixel.
				int imgOffset = lineWidth > 1 ? 1 : 0;
				int ox = offset.Offset.X - imgOffset;
				int oy = offset.Offset.Y - imgOffset;
				// A horizontal arrow moves the end along X by the horizontal indent, to the left
				// in right-to-left layout. A vertical arrow moves it along Y, down for a positive
				// angle and up otherwise, with the image placed above the end in the upward case.
				if(angle.IsImageHorizontal()) {
					if(vi.IsRightToLeft) {
						end.X -= laf.GetHorizontalLineIndent(scaleFactorHorz);
						y = end.Y + ox;
						x = end.X - oy - img.Width;
					} else {
						end.X += laf.GetHorizontalLineIndent(scaleFactorHorz);
						y = end.Y + ox;
						x = end.X + oy;
					}
				} else {
					if(angle > 0) {
						end.Y += laf.GetVerticalLineIndent(scaleFactorHorz);
						y = end.Y + oy;
					} else {
						end.Y -= laf.GetVerticalLineIndent(scaleFactorHorz);
						y = end.Y + oy - img.Height;
					}
					x = end.X + ox;
				}
				// Rounding away from zero puts the image on whole pixels, so 10.5 becomes 11.
				int floorX = (int)Math.Round(x, MidpointRounding.AwayFromZero);
				int floorY = (int)Math.Round(y, MidpointRounding.AwayFromZero);
				Rectangle arrowRect = new Rectangle(new Point(floorX, floorY), img.Size);
				Color arrowColor = laf.GetDependencyLineColor();
				Color appColor = dependencyInfo.Appearance.GetBackColor();
				// The arrow image is recolored, and the lines then use the same skin-adjusted
				// color.
				if(appColor != Color.Empty) {
					DrawImageColorized(cache, laf, arrowColor, appColor, img, arrowRect);
					arrowColor = DXSkinColorHelper.GetDXSkinColor(appColor, laf.SkinName, "");
				} else {
					cache.DrawImage(img, arrowRect);
				}
				for(int i = 0; i < displayPoints.Count - 1; i++) {
					float displayX1 = displayPoints[i].X;
					float displayY1 = displayPoints[i].Y;
					float displayX2 = displayPoints[i + 1].X;
					float displayY2 = displayPoints[i + 1].Y;
					// The last segment stops at the indented end so it reaches the arrow.
					if(i + 1 == displayPoints.Count - 1) { displayX2 = end.X; displayY2 = end.Y; }
					cache.DrawLine(displayX1, displayY1, displayX2, displayY2, arrowColor, lineWidth);
				}
			}
		}
		/// <summary>
		/// Maps the skin line color onto the skin-adjusted appearance color while keeping the line
		/// color's alpha.
		/// </summary>
		void DrawImageColorized(GraphicsCache cache, ISkinProvider provider, Color lineColor, Color appColor, Image image, Rectangle arrowRect) {
			Color newColor = DevExpress.Utils.Colors.DXSkinColorHelper.GetDXSkinColor(appColor, provider.SkinName, "");
			ColorMatrix attr = XPaint.GetColorMatrix(lineColor, newColor);
			attr.Matrix33 = lineColor.A / 255f;
			cache.Paint.DrawImageWithColorMatrix(cache.Graphics, image, arrowRect, new Rectangle(Point.Empty, image.Size), attr);
		}
	}
}
