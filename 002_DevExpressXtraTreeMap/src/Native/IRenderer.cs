/*
 * Drawing surface for the views. UpdateContext binds it to a Graphics object and an antialiasing
 * choice, and the fill, draw, text and image calls then paint onto that surface. The overloads
 * cover solid colors, brushes, hatch patterns, pens and paths. Text can be drawn clipped to
 * bounds, with a glow and stroke, or rotated about a point. SetSmoothingMode and
 * RestoreSmoothingMode go around drawing that needs a different smoothing mode.
 */
using System.Drawing;
using System.Drawing.Drawing2D;


namespace DevExpress.XtraTreeMap.Native {
	public interface IRenderer {
		void UpdateContext(Graphics graphics, bool useAntiAliasing);
		void Clear(Color color);
		void FillRectangle(Rectangle bounds, Color color);
		void FillRectangle(Rectangle bounds, Brush brush);
		/// <summary>
		/// The two hatch fills differ only in whether a back color is given.
		/// </summary>
		void FillRectangle(Rectangle bounds, HatchStyle hatch, Color color, Color backColor);
		void FillRectangle(Rectangle bounds, HatchStyle hatch, Color color);
		void DrawRectangle(RectangleF bounds, Pen pen);
		void DrawRectangle(RectangleF bounds, Color color, float thickness);
		void DrawBoundedText(string text, NativeFont font, Color color, RectangleF bounds,
			StringAlignment alignment, StringAlignment lineAlignment, System.Drawing.Text.TextRenderingHint textRenderingHint);
		/// <summary>
		/// Draws text in one color with a glow color around it, sized by strokeSize, and aligns it
		/// both ways within bounds.
		/// </summary>
		void DrawText(string text, Color textColor, Color glowTextColor, NativeFont font, RectangleF bounds,
			StringAlignment alignment, StringAlignment verticalAlignment, float strokeSize);
		/// <summary>
		/// Rotates the text by angle about center instead of aligning it vertically.
		/// </summary>
		void DrawTextWithAngle(string text, Color textColor, Color glowTextColor, NativeFont nativeFont, RectangleF bounds,
			StringAlignment alignment, float strokeSize, float angle, Point center);
		void DrawImage(Image image, Rectangle bounds);
		void FillPath(Color color, GraphicsPath path);
		void FillPath(GraphicsPath path, HatchStyle hatch, Color backColor, Color color);
		void FillEllipse(Rectangle bounds, Color color);
		void DrawPath(Pen pen, GraphicsPath path);
		void RestoreSmoothingMode();
		void SetSmoothingMode(SmoothingMode smoothingMode);
	}
}
