/*
 * Skin painter for a tab area separator. The separator's thickness is the minimum size of the tab
 * area separator skin element. The element image is chosen by whether the separator is the top
 * one.
 */
using System.Drawing;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils.Drawing;
using DevExpress.XtraScheduler.Native;

namespace DevExpress.XtraScheduler.Drawing {

    public class TabAreaSeparatorSkinPainter : SchedulerHeaderSkinPainter {
        public TabAreaSeparatorSkinPainter(bool isRightToLeft, UserLookAndFeel lookAndFeel)
            : base(isRightToLeft, lookAndFeel) {
        }
        #region GroupSeparatorSize
        /// <summary>
        /// Measured on an empty rectangle, so the result is the element's own minimum size. The
        /// width is used for vertical separators and the height for horizontal ones.
        /// </summary>
        public override int GetVerticalGroupSeparatorWidth(GraphicsCache cache) {
            SkinElementInfo info = GetSkinElementInfo(SchedulerSkins.SkinTabAreaSeparator, Rectangle.Empty);
            return ObjectPainter.CalcObjectMinBounds(cache, SkinElementPainter.Default, info).Width;
        }
        public override int GetHorizontalGroupSeparatorHeight(GraphicsCache cache) {
            SkinElementInfo info = GetSkinElementInfo(SchedulerSkins.SkinTabAreaSeparator, Rectangle.Empty);
            return ObjectPainter.CalcObjectMinBounds(cache, SkinElementPainter.Default, info).Height;
        }
        #endregion
        /// <summary>
        /// Image 0 when IsTop is set and image 1 otherwise. The header must be a TabAreaSeparator,
        /// or the cast throws.
        /// </summary>
        protected override void UpdateElementState(SkinElementInfo el, SchedulerHeader header) {
            TabAreaSeparator tabAreaSeparator = (TabAreaSeparator)header;
            el.ImageIndex = tabAreaSeparator.IsTop ? 0 : 1;
        }
    }
}
