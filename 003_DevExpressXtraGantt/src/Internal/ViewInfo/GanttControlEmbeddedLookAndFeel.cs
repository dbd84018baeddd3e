/*
 * Provides the Gantt chart's skin elements, colors, indents and dependency-arrow images. Skin
 * members resolve through current, which is this control's own look and feel or, after
 * EnablePrint(true), a shared look and feel fixed to the DevExpress skin. Element lookups try the
 * active Gantt skin, then the Gantt "Basic" skin; dependency arrows can also come from the
 * scheduler skin and timescale headers from the grid skin. Milestone offset, clip indent, arrow
 * element and the rotated vertical arrow are cached lazily until ClearCache, which EnablePrint
 * calls before switching.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Paint;
using DevExpress.XtraGantt.Utils;
using DevExpress.XtraGantt.Scheduling;
using DevExpress.XtraGantt.Chart;
using DevExpress.XtraGantt.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.ViewInfo;


namespace DevExpress.XtraGantt.Internal.ViewInfo {
    public class GanttControlEmbeddedLookAndFeel : TreeListEmbeddedLookAndFeel, IEmbeddedLookAndFeel {
        /// <summary>
        /// The object whose skin members answer the overrides below: either this or the static
        /// customLookAndFeel.
        /// </summary>
        IEmbeddedLookAndFeel current;
        /// <summary>
        /// Cached pixel values; null means not yet computed. ClearCache resets both.
        /// </summary>
        int? milestoneDependencyOffset, clipDependencyMaxIndent;
        SkinElement arrowSkinElement;
        /// <summary>
        /// Rotated arrow built for lastVerticalAngle; owned here and disposed when replaced or
        /// cleared.
        /// </summary>
        Image arrowImage;
        float lastVerticalAngle;
        /// <summary>
        /// Static, so every instance in print mode shares this one look and feel.
        /// </summary>
        static CustomLookAndFeel customLookAndFeel = new CustomLookAndFeel();
        readonly string baseSkinName = "Basic";

        /// <summary>
        /// Look and feel with no owner that reports itself as active and always names
        /// SkinStyle.DevExpress, so print output does not follow the user's skin.
        /// </summary>
        class CustomLookAndFeel : UserLookAndFeel, IEmbeddedLookAndFeel {
            public CustomLookAndFeel() : base(null) {
            }

            public override UserLookAndFeel ActiveLookAndFeel {
                get { return this; }
            }

            public override string ActiveSkinName {
                get { return SkinStyle.DevExpress; }
            }

            public ISkinProviderEx SkinProviderEx {
                get { return this; }
            }
        }

        public GanttControlEmbeddedLookAndFeel(GanttControl ganttControl) : base(ganttControl) {
            current = this;
        }
        /// <summary>
        /// These explicit members return the base implementations. When current is this, the
        /// overrides below reach them through the interface, so they get base behavior instead of
        /// calling themselves again.
        /// </summary>
        ISkinProviderEx IEmbeddedLookAndFeel.SkinProviderEx { get { return base.SkinProviderEx; } }

        UserLookAndFeel IEmbeddedLookAndFeel.ActiveLookAndFeel {
            get { return base.ActiveLookAndFeel; }
        }

        string IEmbeddedLookAndFeel.ActiveSkinName {
            get { return base.ActiveSkinName; }
        }

        /// <summary>
        /// Cached images and metrics belong to the old skin, so they are cleared before the
        /// provider changes.
        /// </summary>
        internal void EnablePrint(bool enabled) {
            ClearCache();
            current = !enabled ? this : (IEmbeddedLookAndFeel)customLookAndFeel;
        }

        public override string ActiveSkinName {
            get { return current.ActiveSkinName; }
        }

        public override UserLookAndFeel ActiveLookAndFeel {
            get { return current.ActiveLookAndFeel; }
        }

        protected override ISkinProviderEx SkinProviderEx {
            get { return current.SkinProviderEx; }
        }
        /// <summary>
        /// Null when neither the active skin nor the Gantt Basic skin has the element.
        /// </summary>
        protected virtual SkinElement GetSkinElementCore(string name) {
            Skin skin = GetSkin();
            if(skin != null) {
                SkinElement element = skin[name];
                if(element != null) return element;
            }
            Skin defaultSkin = SkinManager.Default.GetSkin(SkinProductId.WinFormsGantt, baseSkinName);
            return defaultSkin?[name];
        }
        protected virtual Skin GetSkin() {
            return GanttControlSkins.GetSkin(this);
        }
        /// <summary>
        /// Half the milestone's minimum width, rounded and cached. A graphics context is borrowed
        /// for measuring and released in finally. Example: width 15 gives 7.5, which rounds to 8.
        /// </summary>
        public int GetMilestoneOffset(GanttControlViewInfo viewInfo) {
            if(!milestoneDependencyOffset.HasValue) {
                viewInfo.GInfo.AddGraphics(null, viewInfo.GanttControl.ScaleDPI);
                try {
                    Size milestoneSize = GetTaskElementMinSize(viewInfo.GInfo.Cache, GanttChartItemType.Milestone);
                    milestoneDependencyOffset = (int)Math.Round(milestoneSize.Width / 2.0);
                }
                finally {
                    viewInfo.GInfo.ReleaseGraphics();
                }
            }
            return milestoneDependencyOffset.Value;
        }
        /// <summary>
        /// Twice the milestone offset plus half the horizontal arrow's height (integer division)
        /// plus 2. Example: offset 8 and arrow height 9 give 16 + 4 + 2 = 22.
        /// </summary>
        public int GetClipDependencyMaxIndent(GanttControlViewInfo viewInfo) {
            if(!clipDependencyMaxIndent.HasValue) {
                SkinOffset offset;
                clipDependencyMaxIndent = 2 * GetMilestoneOffset(viewInfo) + GetArrowImage(0, viewInfo.GanttControl.ScaleDPI.ScaleFactorHorz, false, out offset).Height / 2 + 2;
            }
            return clipDependencyMaxIndent.Value;
        }
        /// <summary>
        /// Read from the arrow element's properties and scaled, with 0 as the default; the vertical
        /// indent below works the same way.
        /// </summary>
        public int GetHorizontalLineIndent(float scaleFactor) {
            SkinElement arrowElement = GetArrowSkinElement();
            return arrowElement.Properties.GetRoundScaledIntegerOrDefault(GanttControlSkins.OptHorizontalLineOffset, 0, scaleFactor);
        }
        public int GetVerticalLineIndent(float scaleFactor) {
            SkinElement arrowElement = GetArrowSkinElement();
            return arrowElement.Properties.GetRoundScaledIntegerOrDefault(GanttControlSkins.OptVerticalLineOffset, 0, scaleFactor);
        }
        /// <summary>
        /// Uses the active skin's color, then the Basic Gantt skin's; Color.Empty when neither
        /// defines it.
        /// </summary>
        public Color GetDependencyLineColor() {
            Skin skin = GetSkin();
            Color dependencyLineColor = skin.Colors.GetColor(GanttControlSkins.OptTaskDependencyColor, Color.Empty);
            if(dependencyLineColor == Color.Empty) {
                Skin defaultSkin = SkinManager.Default.GetSkin(SkinProductId.WinFormsGantt, baseSkinName);
                if(defaultSkin != null) {
                    return defaultSkin.Colors.GetColor(GanttControlSkins.OptTaskDependencyColor, Color.Empty);
                }
            }

            return dependencyLineColor;
        }
        public void ClearCache() {
            if(arrowImage != null) {
                arrowImage.Dispose();
                arrowImage = null;
            }
            clipDependencyMaxIndent = null;
            arrowSkinElement = null;
            milestoneDependencyOffset = null;
        }
        /// <summary>
        /// Resolved once and kept until ClearCache.
        /// </summary>
        internal SkinElement GetArrowSkinElement() {
            return arrowSkinElement ?? (arrowSkinElement = GetDependencyArrowSkinElement());
        }
        /// <summary>
        /// The offset is read while the element is temporarily forced to scaleFactor. Angles that
        /// MathUtils treats as horizontal use the default image; other angles get a rotated copy.
        /// </summary>
        internal Image GetArrowImage(float angle, float scaleFactor, bool rtl, out SkinOffset offset) {
            SkinElement arrowElement = GetArrowSkinElement();
            using(SafeForcedSkinElementDpiChange.Create(arrowElement, scaleFactor)) {
                offset = arrowElement.Offset;
            }
            if(MathUtils.IsImageHorizontal(angle))
                return GetArrowDefaultImage(arrowElement, scaleFactor, rtl);
            else
                return GetVerticalArrowImage(arrowElement, angle, scaleFactor);
        }

        /// <summary>
        /// Uses the first image in the element's collection, or null if there is none. For RTL a
        /// new bitmap rotated 180 degrees is built on each call; otherwise the collection's own
        /// image is returned.
        /// </summary>
        Image GetArrowDefaultImage(SkinElement arrowElement, float scaleFactor, bool rtl) {
            using (SafeForcedSkinElementDpiChange.Create(arrowElement, scaleFactor)) {
                ImageCollection images = arrowElement.Image?.GetImages();
                if(images?.Images != null && images.Images.Count > 0) {
                    Image defaultImage = images.Images[0];
                    if(rtl && defaultImage != null) {
                        return RotateImageHorizontal(defaultImage, 180);
                    }
                    return defaultImage;
                }
                return null;
            }
        }

        /// <summary>
        /// Rebuilt only when nothing is cached or the angle differs from lastVerticalAngle. If no
        /// default image exists, the previous cache is returned unchanged.
        /// </summary>
        internal Image GetVerticalArrowImage(SkinElement arrowElement, float angle, float scaleFactor) {
            if(arrowImage == null || lastVerticalAngle != angle) {
                Image defaultImage = GetArrowDefaultImage(arrowElement, scaleFactor, false);
                if(defaultImage != null) {
                    arrowImage?.Dispose();
                    arrowImage = RotateImageVertical(defaultImage, angle);
                    lastVerticalAngle = angle;
                }
            }
            return arrowImage;
        }
        /// <summary>
        /// Rotating 180 degrees about the origin puts the drawing in negative coordinates, so it is
        /// drawn at (-width, -height) to land back inside the same-sized bitmap.
        /// </summary>
        Image RotateImageHorizontal(Image img, float angle) {
            Size size = img.Size;
            Bitmap bmp = new Bitmap(size.Width, size.Height);
            using(Graphics gfx = Graphics.FromImage(bmp)) {
                gfx.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                gfx.RotateTransform(angle);
                gfx.DrawImage(img, -1 * bmp.Width, -1 * bmp.Height, bmp.Width, bmp.Height);
            }
            return bmp;
        }
        /// <summary>
        /// The target swaps width and height. For 90 degrees the image is drawn at a negative y
        /// offset, otherwise at a negative x offset, to bring the rotated drawing back inside the
        /// bitmap.
        /// </summary>
        Image RotateImageVertical(Image img, float angle) {
            Size size = img.Size;
            Bitmap bmp = new Bitmap(size.Height, size.Width);
            using(Graphics gfx = Graphics.FromImage(bmp)) {
                gfx.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                gfx.RotateTransform(angle);
                if(angle == 90)
                    gfx.DrawImage(img, 0, -1 * bmp.Width, bmp.Width, bmp.Height);
                else
                    gfx.DrawImage(img, -1 * img.Height, 0, bmp.Width, bmp.Height);
            }
            return bmp;
        }
        /// <summary>
        /// Gantt task-dependency element first, then the scheduler skin's dependency element; may
        /// return null.
        /// </summary>
        public SkinElement GetDependencyArrowSkinElement() {
            SkinElement dependencyArrowElement = GetSkinElementCore(GanttControlSkins.SkinTaskDependency);
            if(dependencyArrowElement == null) {
                Skin schedulerSkin = GetSchedulerSkin();
                var arrowElement = schedulerSkin?[SchedulerSkins.SkinDependency];
                return arrowElement;
            }
            return dependencyArrowElement;
        }
        protected virtual Skin GetSchedulerSkin() {
            return SchedulerSkins.GetSkin(this);
        }
        /// <summary>
        /// Each listed type maps to its own Gantt element; any other type gets the plain task
        /// element.
        /// </summary>
        public SkinElement GetSkinElement(GanttChartItemType type) {
            switch(type) {
                case GanttChartItemType.SummaryTask:
                    return GetSkinElementCore(GanttControlSkins.SkinSummaryTask);
                case GanttChartItemType.Milestone:
                    return GetSkinElementCore(GanttControlSkins.SkinMilestone);
                case GanttChartItemType.TextLabel:
                    return GetSkinElementCore(GanttControlSkins.SkinTaskTextLabel);
                case GanttChartItemType.TaskDependency:
                    return GetSkinElementCore(GanttControlSkins.SkinTaskDependency);
                case GanttChartItemType.Progress:
                    return GetSkinElementCore(GanttControlSkins.SkinTaskProgress);
                case GanttChartItemType.Baseline:
                    return GetSkinElementCore(GanttControlSkins.SkinTaskBaseline);
                case GanttChartItemType.SummaryTaskBaseline:
                    return GetSkinElementCore(GanttControlSkins.SkinSummaryTaskBaseline);
                case GanttChartItemType.MilestoneBaseline:
                    return GetSkinElementCore(GanttControlSkins.SkinMilestoneBaseline);
                default:
                    return GetSkinElementCore(GanttControlSkins.SkinTask);
            }
        }
        /// <summary>
        /// Milestones and summary tasks have their own baseline elements; every other type uses the
        /// general baseline.
        /// </summary>
        public SkinElement GetBaselineSkinElement(GanttChartItemType type) {
            if(type == GanttChartItemType.Milestone) return GetSkinElement(GanttChartItemType.MilestoneBaseline);
            if(type == GanttChartItemType.SummaryTask) return GetSkinElement(GanttChartItemType.SummaryTaskBaseline);
            return GetSkinElement(GanttChartItemType.Baseline);
        }
        public Size GetTaskElementMinSize(GraphicsCache cache, GanttChartItemType type) {
            SkinElement element = GetSkinElement(type);
            return GetTaskElementMinSize(cache, element);
        }
        /// <summary>
        /// Minimum bounds measured by the default skin element painter with no content bounds
        /// given.
        /// </summary>
        public Size GetTaskElementMinSize(GraphicsCache cache, SkinElement element) {
            return ObjectPainter.CalcObjectMinBounds(cache, SkinElementPainter.Default, new SkinElementInfo(element)).Size;
        }
        
        /// <summary>
        /// Returns null for a null element. When the skin enables progress clipping and the task is
        /// not completed, drawing is limited to the Could, Middle and Image parts.
        /// </summary>
        public SkinElementInfo GetTaskProgressElementInfo(SkinElement element, Rectangle bounds, bool completed = false) {
            if(element == null) return null;
            SkinElementInfo info = new SkinElementInfo(element, bounds);
            Skin skin = GetSkin();
            if(skin != null) {
                bool shouldClipTaskProgress = skin.Properties.GetBoolean(GanttControlSkins.OptShouldClipTaskProgress, false);
                
                if(shouldClipTaskProgress && !completed)
                    info.AllowedParts = SkinImagePart.Could | SkinImagePart.Middle | SkinImagePart.Image;
            }
            return info;
        }
        public virtual SkinElement GetChartFocusedRowElement() {
            return GetSkin()?[GanttControlSkins.SkinChartFocusedRow];
        }

        /// <summary>
        /// SkinPaddingEdges.Empty when there is no skin or the option is absent.
        /// </summary>
        public SkinPaddingEdges GetRowPadding() {
            Skin skin = GetSkin();
            if(skin == null) return SkinPaddingEdges.Empty;
            return skin.Properties.GetPadding(GanttControlSkins.OptChartRowPadding, SkinPaddingEdges.Empty);
        }

        /// <summary>
        /// Uses the Gantt timescale header, or else the grid skin's single-row header, then its
        /// plain header.
        /// </summary>
        public virtual SkinElement GetHeaderSkinElement() {
            Skin skin = GetSkin();
            if(skin != null) {
                var element = skin[GanttControlSkins.SkinTimescaleHeader];
                if(element != null) return element;
            }
            Skin gridSkin = GetGridSkin();
            return gridSkin[GridSkins.SkinSingleRowHeader] ?? gridSkin[GridSkins.SkinHeader];
        }

        protected virtual Skin GetGridSkin() {
            return GridSkins.GetSkin(this);
        }

        /// <summary>
        /// 10 is returned when there is no text-label element and is passed as the default to the
        /// scaled lookup otherwise.
        /// </summary>
        public int GetTaskToTextIndent(float scaleFactor)
        {
            int defaultIndent = 10;
            SkinElement textLabelElement = GetSkinElement(GanttChartItemType.TextLabel);
            if(textLabelElement == null) return defaultIndent;

            return textLabelElement.Properties.GetRoundScaledIntegerOrDefault(GanttControlSkins.OptTaskTextLabelIndent, defaultIndent, scaleFactor);
        }

        /// <summary>
        /// Color.Empty when the skin does not define the chart text color.
        /// </summary>
        public virtual Color GetChartTextColor() {
            Skin skin = GetSkin();
            return skin.Colors.GetColor(GanttControlSkins.OptChartTextColor, Color.Empty);
        }
    }
}
