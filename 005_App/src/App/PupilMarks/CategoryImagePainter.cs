/*
 * Paints a category badge inside a DevExpress image combo box. After the base painter draws the
 * editor, a MarkCategory edit value is overlaid as coloured bars with the category names beside
 * them. DrawCategories is static, so it can also be called directly with any Graphics and
 * rectangle. Bar geometry and text offsets are scaled by the device's horizontal DPI relative to
 * 96, while font sizes stay in unscaled points.
 */
using System.Drawing;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using Localization;

namespace App.PupilMarks
{
    public class CategoryImagePainter : ImageComboBoxEditPainter
    {
        public CategoryImagePainter()
        {
        }

        public static void DrawCategories(Graphics graphics, Rectangle bounds, MarkCategory categories)
        {
            // At 96 DPI the scale is 1; at 144 DPI it is 1.5, which makes the main bar 30 by 60
            // pixels.
            float scale = graphics.DpiX / 96f;
            if (categories.Maincategory == null)
                return;

            FillCategoryBar(graphics, categories.Maincategory.CategoryColor, bounds.Left, bounds.Top, 20f * scale, 40f * scale);

            // Without a subcategory, the main name is drawn large and starts at the bar's right
            // edge, because the x offset equals the 20-unit bar width. With one, the main name
            // becomes a small italic line at the top, and the subcategory gets a narrower bar
            // inset within the main bar plus larger text below.
            if (categories.Subcategory == null)
            {
                DrawCategoryName(graphics, categories.Maincategory.Name, 20f, FontStyle.Regular, TextBounds(bounds, 20f * scale, 5f * scale));
                return;
            }

            DrawCategoryName(graphics, categories.Maincategory.Name, 8f, FontStyle.Italic, TextBounds(bounds, 50f * scale, 2f * scale));

            FillCategoryBar(graphics, categories.Subcategory.CategoryColor, bounds.Left + (int)(10f * scale), bounds.Top + (int)(10f * scale), 10f * scale, 30f * scale);
            DrawCategoryName(graphics, categories.Subcategory.Name, 16f, FontStyle.Regular, TextBounds(bounds, 50f * scale, 13f * scale));
        }

        protected override void DrawContent(ControlGraphicsInfoArgs info)
        {
            base.DrawContent(info);
            var viewInfo = info.ViewInfo as ImageComboBoxEditViewInfo;
            if (viewInfo == null)
                return;

            // Any other kind of edit value, or none, leaves only what the base painter drew.
            var categories = viewInfo.EditValue as MarkCategory;
            if (categories != null)
                DrawCategories(info.Cache.Graphics, info.Bounds, categories);
        }

        /// <summary>
        /// Offsets are truncated to whole pixels and also subtracted from the size, so the right
        /// and bottom edges stay where they were. Example: bounds (10, 5, 200, 40) with offsets 30
        /// and 7.5 give (40, 12, 170, 33).
        /// </summary>
        private static Rectangle TextBounds(Rectangle bounds, float offsetX, float offsetY)
        {
            int x = (int)offsetX;
            int y = (int)offsetY;
            return new Rectangle(bounds.Left + x, bounds.Top + y, bounds.Width - x, bounds.Height - y);
        }

        private static void FillCategoryBar(Graphics graphics, int color, float x, float y, float width, float height)
        {
            // The colour is unpacked as 0xRRGGBB, and alpha is forced to 255 whatever the top byte
            // holds. For example, 0x3366CC gives red 51, green 102 and blue 204.
            int blue = color & 255;
            int green = (color >> 8) & 255;
            int red = (color >> 16) & 255;
            using (var brush = new SolidBrush(Color.FromArgb(255, red, green, blue)))
            {
                graphics.FillRectangle(brush, x, y, width, height);
            }
            graphics.DrawRectangle(Pens.White, x, y, width, height);
        }

        private static void DrawCategoryName(Graphics graphics, string name, float size, FontStyle style, Rectangle bounds)
        {
            // The font family name comes from StringTable.GetString101, and the font and brush are
            // disposed after each name is drawn.
            using (var font = new Font(StringTable.GetString101(), size, style))
            using (var brush = new SolidBrush(Color.Black))
            {
                graphics.DrawString(name, font, brush, bounds);
            }
        }
    }
}
