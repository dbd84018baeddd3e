/*
 * IRenderer over a GDI+ Graphics. With no Graphics bound every call does nothing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace DevExpress.XtraTreeMap.Native {
	/// <summary>
	/// All drawing goes to the Graphics passed to UpdateContext. Brushes and pens created inside a
	/// call are disposed at its end; those passed in by the caller are not.
	/// </summary>
	public class GdiPlusRenderer : IRenderer {
		Graphics graphics;
		readonly Stack<SmoothingMode> smoothingModes = new Stack<SmoothingMode>();
		public Graphics Graphics { get { return graphics; } }
		/// <summary>
		/// Rebinding clears the saved smoothing modes because they belong to the previous Graphics,
		/// so any SetSmoothingMode calls from before that were never restored are dropped.
		/// </summary>
		public void UpdateContext(Graphics graphics, bool useAntiAliasing) {
			this.graphics = graphics;
			smoothingModes.Clear();
			if(graphics != null)
				graphics.SmoothingMode = useAntiAliasing ? SmoothingMode.AntiAlias : SmoothingMode.None;
		}
		public void Clear(Color color) {
			if(graphics != null) graphics.Clear(color);
		}
		public void FillRectangle(Rectangle bounds, Color color) {
			// Empty or fully transparent colors and rectangles with no area return early, so no
			// brush is made for something that would not show.
			if(graphics == null || color.IsEmpty || color.A == 0 || bounds.Width <= 0 || bounds.Height <= 0) return;
			using(SolidBrush brush = new SolidBrush(color))
				graphics.FillRectangle(brush, bounds);
		}
		public void FillRectangle(Rectangle bounds, Brush brush) {
			if(graphics == null || bounds.Width <= 0 || bounds.Height <= 0) return;
			graphics.FillRectangle(brush, bounds);
		}
		/// <summary>
		/// The hatch brush draws the pattern in color over backColor. The overload below passes
		/// Color.Transparent so only the hatch lines show.
		/// </summary>
		public void FillRectangle(Rectangle bounds, HatchStyle hatch, Color color, Color backColor) {
			if(graphics == null || bounds.Width <= 0 || bounds.Height <= 0) return;
			using(HatchBrush brush = new HatchBrush(hatch, color, backColor))
				graphics.FillRectangle(brush, bounds);
		}
		public void FillRectangle(Rectangle bounds, HatchStyle hatch, Color color) {
			FillRectangle(bounds, hatch, color, Color.Transparent);
		}
		public void DrawRectangle(RectangleF bounds, Pen pen) {
			if(graphics == null || bounds.Width <= 0 || bounds.Height <= 0) return;
			// Passing the float coordinates keeps fractional bounds instead of rounding them to
			// whole pixels.
			graphics.DrawRectangle(pen, bounds.X, bounds.Y, bounds.Width, bounds.Height);
		}
		public void DrawRectangle(RectangleF bounds, Color color, float thickness) {
			// This overload also rejects an empty color or a non-positive thickness before
			// creating a pen.
			if(color.IsEmpty || thickness <= 0) return;
			using(Pen pen = new Pen(color, thickness))
				DrawRectangle(bounds, pen);
		}
		/// <summary>
		/// EllipsisCharacter trimming ends overflowing text with an ellipsis inside the layout
		/// rectangle.
		/// </summary>
		static StringFormat CreateFormat(StringAlignment alignment, StringAlignment lineAlignment) {
			return new StringFormat { Alignment = alignment, LineAlignment = lineAlignment, Trimming = StringTrimming.EllipsisCharacter };
		}
		public void DrawBoundedText(string text, NativeFont font, Color color, RectangleF bounds, StringAlignment alignment, StringAlignment lineAlignment, TextRenderingHint textRenderingHint) {
			if(graphics == null || string.IsNullOrEmpty(text) || bounds.Width <= 0 || bounds.Height <= 0) return;
			// The caller's hint applies only to this DrawString; the previous hint is put back
			// afterwards.
			TextRenderingHint oldHint = graphics.TextRenderingHint;
			graphics.TextRenderingHint = textRenderingHint;
			using(StringFormat format = CreateFormat(alignment, lineAlignment))
			using(SolidBrush brush = new SolidBrush(color))
				graphics.DrawString(text, font.Font, brush, bounds, format);
			graphics.TextRenderingHint = oldHint;
		}
		void DrawGlowText(string text, Color textColor, Color glowTextColor, Font font, RectangleF bounds, StringFormat format, float strokeSize) {
			TextRenderingHint oldHint = graphics.TextRenderingHint;
			// Glow text is always antialiased, overriding the current hint, which is restored at
			// the end.
			graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
			if(!glowTextColor.IsEmpty && glowTextColor.A > 0) {
				// The glow draws the text eight times around its spot, at offsets of minus offset,
				// 0 and plus offset on both axes with the center skipped. It uses half the glow
				// alpha, at least 1, before drawing the real text on top. For example, strokeSize
				// 3 rounds 1.5 to 2, so the copies sit 2 pixels away, and strokeSize 0 still gives
				// offset 1.
				int offset = Math.Max(1, (int)Math.Round(strokeSize / 2));
				using(SolidBrush glowBrush = new SolidBrush(Color.FromArgb(Math.Max(1, glowTextColor.A / 2), glowTextColor)))
					for(int dx = -offset; dx <= offset; dx += offset)
						for(int dy = -offset; dy <= offset; dy += offset)
							if(dx != 0 || dy != 0)
								graphics.DrawString(text, font, glowBrush, new RectangleF(bounds.X + dx, bounds.Y + dy, bounds.Width, bounds.Height), format);
			}
			using(SolidBrush brush = new SolidBrush(textColor))
				graphics.DrawString(text, font, brush, bounds, format);
			graphics.TextRenderingHint = oldHint;
		}
		public void DrawText(string text, Color textColor, Color glowTextColor, NativeFont font, RectangleF bounds, StringAlignment alignment, StringAlignment verticalAlignment, float strokeSize) {
			if(graphics == null || string.IsNullOrEmpty(text) || bounds.Width <= 0 || bounds.Height <= 0) return;
			using(StringFormat format = CreateFormat(alignment, verticalAlignment))
				DrawGlowText(text, textColor, glowTextColor, font.Font, bounds, format, strokeSize);
		}
		public void DrawTextWithAngle(string text, Color textColor, Color glowTextColor, NativeFont nativeFont, RectangleF bounds, StringAlignment alignment, float strokeSize, float angle, Point center) {
			if(graphics == null || string.IsNullOrEmpty(text) || bounds.Width <= 0 || bounds.Height <= 0) return;
			// The angle is brought into the range 0 to under 360 even for negative input. Angles
			// strictly between 90 and 270 are then turned by 180 so the text does not read upside
			// down. For example, -30 becomes 330 and is kept, while 200 becomes 20.
			float normalized = ((angle % 360) + 360) % 360;
			if(normalized > 90 && normalized < 270) normalized -= 180;
			// Save, with Restore in finally, returns the transform to its prior state even if
			// drawing throws.
			GraphicsState state = graphics.Save();
			try {
				// Rotation is about the center of bounds. The code moves the origin there,
				// rotates, and draws into a rectangle of the same size centered on the new origin.
				graphics.TranslateTransform(bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2);
				graphics.RotateTransform(normalized);
				RectangleF local = new RectangleF(-bounds.Width / 2, -bounds.Height / 2, bounds.Width, bounds.Height);
				using(StringFormat format = CreateFormat(alignment, StringAlignment.Center))
					DrawGlowText(text, textColor, glowTextColor, nativeFont.Font, local, format, strokeSize);
			}
			finally {
				graphics.Restore(state);
			}
		}
		public void DrawImage(Image image, Rectangle bounds) {
			if(graphics == null || image == null) return;
			graphics.DrawImage(image, bounds);
		}
		public void FillPath(Color color, GraphicsPath path) {
			if(graphics == null || color.IsEmpty) return;
			using(SolidBrush brush = new SolidBrush(color))
				graphics.FillPath(brush, path);
		}
		public void FillPath(GraphicsPath path, HatchStyle hatch, Color backColor, Color color) {
			if(graphics == null) return;
			using(HatchBrush brush = new HatchBrush(hatch, color, backColor))
				graphics.FillPath(brush, path);
		}
		public void FillEllipse(Rectangle bounds, Color color) {
			if(graphics == null || color.IsEmpty || bounds.Width <= 0 || bounds.Height <= 0) return;
			using(SolidBrush brush = new SolidBrush(color))
				graphics.FillEllipse(brush, bounds);
		}
		public void DrawPath(Pen pen, GraphicsPath path) {
			// An empty path is skipped. The pen and the path stay owned by the caller.
			if(graphics == null || path.PointCount == 0) return;
			graphics.DrawPath(pen, path);
		}
		public void SetSmoothingMode(SmoothingMode smoothingMode) {
			if(graphics == null) return;
			// SetSmoothingMode and RestoreSmoothingMode must be paired. Each set pushes the
			// current mode, and each restore pops the most recent one; extra restores do nothing.
			smoothingModes.Push(graphics.SmoothingMode);
			graphics.SmoothingMode = smoothingMode;
		}
		public void RestoreSmoothingMode() {
			if(graphics != null && smoothingModes.Count > 0)
				graphics.SmoothingMode = smoothingModes.Pop();
		}
	}
}
