/*
 * Builds print bricks for a grid cell that shows a style-settings icon next to text.
 * CreatePanelBrick lays out the cell: it asks CellContentArranger for the image rectangle inside
 * the cell, then for the text rectangle from the space left beside that image. It puts an image
 * brick and a text brick into a panel brick that uses the style's back color. Both children have
 * no borders and zero padding, so each fills exactly its arranged area.
 */
using System.Windows.Forms;
using System.Drawing;
using DevExpress.DashboardCommon.Native;
using DevExpress.DashboardCommon.Viewer;
using DevExpress.XtraPrinting;
using DevExpress.Utils;
using DevExpress.XtraPrinting.Native;

namespace DevExpress.DashboardExport {
	public static class ExportImageStyleSettingsPainter {
		public static ImageBrick GetImageBrick(Rectangle imageBounds, StyleSettingsInfo styleSettings) {
			ImageBrick brick = new ImageBrick { Image = styleSettings.Image, Rect = imageBounds, Sides = BorderSide.None, Padding = new PaddingInfo(0, 0, 0, 0), BackColor = styleSettings.BackColor };
			return brick;
		}
		public static TextBrick GetTextBrick(Rectangle textBounds, string formatString, string text, object value, StyleSettingsInfo styleSettings, BrickStringFormat brickStringFormat) {
			TextBrick brick = new TextBrick { Text = text, TextValue = value, Font = styleSettings.Font, ForeColor = styleSettings.ForeColor, Padding = new PaddingInfo(0, 0, 0, 0), Rect = textBounds, Sides = BorderSide.None, BackColor = styleSettings.BackColor };
			brick.StringFormat = brickStringFormat;
			brick.TextValueFormatString = formatString;
			return brick;
		}
		public static IVisualBrick CreatePanelBrick(HorzAlignment hAlignment, Rectangle bounds, string formatString, string text, object value, StyleSettingsInfo styleSettings, BrickStringFormat brickStringFormat) {
			PanelBrick brick = new PanelBrick { BackColor = styleSettings.BackColor, Rect = bounds };
			Rectangle imageBounds = CellContentArranger.GetImageBounds(bounds, styleSettings.Image, hAlignment, VertAlignment.Center, 2, 2, false);
			ImageBrick imagebrick = GetImageBrick(imageBounds, styleSettings);
			// Stretching makes the icon fill the rectangle the arranger computed, whatever the
			// image's own size.
			imagebrick.SizeMode = ImageSizeMode.StretchImage;
			brick.Bricks.Add(imagebrick);
			Rectangle textBounds = CellContentArranger.GetTextBounds(imageBounds, bounds, hAlignment, 2, 2, false);
			TextBrick textbrick = GetTextBrick(textBounds, formatString, text, value, styleSettings, brickStringFormat);
			brick.Bricks.Add(textbrick);
			return brick;
		}
	}
}
