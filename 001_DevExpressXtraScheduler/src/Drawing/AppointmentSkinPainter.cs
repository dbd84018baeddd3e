/*
 * Paints scheduler appointments and their status strips from the active skin. Border widths and
 * content paddings come from the minimum sizes and content margins of skin elements, with same-day
 * variants chosen when the view info is same-day. Drawing takes colored skin element infos from
 * the view info's cached set when present, or else from the shared colored element cache. Text
 * fore color can be tuned against the drawn content. Skin access is wrapped in
 * SchedulerSkinManager.GlobalLock in several places. The second class fills status rectangles or
 * triangles and frames them with one-pixel borders.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraScheduler.Native;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Paint;
using System.Linq;
using DevExpress.Utils;
namespace DevExpress.XtraScheduler.Drawing {
    #region AppointmentSkinPainter
    public class AppointmentSkinPainter : AppointmentPainter {
        #region Fields
        /// <summary>
        /// Read from the skin once, in the constructor; the ShowAppointmentShadow property returns
        /// this stored value from then on.
        /// </summary>
        readonly bool showAppointmentShadow;
        #endregion
        public AppointmentSkinPainter(bool isRightToLeft, UserLookAndFeel lookAndFeel)
            : base(isRightToLeft) {
            // LookAndFeel must be assigned before CreateStatusPainter runs, because that method
            // reads the property and returns null when it is null.
            this.LookAndFeel = lookAndFeel;
            this.showAppointmentShadow = CalculateShowAppointmentShadow(lookAndFeel);
            this.StatusPainter = CreateStatusPainter();
        }
        #region Properties
        /// <summary>
        /// Turns caching on; the draw methods below use the view info's CachedSkinElementInfos
        /// whenever it is non-null and fall back to the colored element cache otherwise.
        /// </summary>
        public override bool ShouldCacheSkinElementInfos { get { return true; } }
        public override bool ShowAppointmentShadow { get { return this.showAppointmentShadow; } }
        protected internal UserLookAndFeel LookAndFeel { get; private set; }
        /// <summary>
        /// Each read of this property asks the skin again for the value, rounded and scaled;
        /// nothing is stored here.
        /// </summary>
        protected internal override int VerticalStatusLineWidth { get { return SkinPainterHelper.GetSkinRoundScaledIntegerProperty(this.LookAndFeel, SchedulerSkins.OptAppointmentVerticalStatusLineWidth); } }
        protected internal override int HorizontalStatusLineHeight { get { return SkinPainterHelper.GetSkinRoundScaledIntegerProperty(this.LookAndFeel, SchedulerSkins.OptAppointmentHorizontalStatusLineHeight); } }
        /// <summary>
        /// The skin value is loaded once through SchedulerSkinManager under the option name; a skin
        /// without the property yields true.
        /// </summary>
        protected internal override bool CanAdjustForeColor { get { return SchedulerSkinManager.GetOrLoadSkinValue<bool>(LookAndFeel, SchedulerSkins.OptCanAdjustAppointmentForeColor, (x) => x.Properties.GetBoolean(SchedulerSkins.OptCanAdjustAppointmentForeColor, true)); } }
        /// <summary>
        /// A value of zero or less makes TryGetAdjustedForeColor use the plain two-argument
        /// calculation, which ignores the alternate color.
        /// </summary>
        protected internal int AlternateForeColorThreshold { get { return SkinPainterHelper.GetSkinIntegerProperty(LookAndFeel, SchedulerSkins.AppointmentAlternateForeColorThreshold); } }
        /// <summary>
        /// Color.Empty when the skin does not define the alternate fore color.
        /// </summary>
        protected internal Color AlternateForeColor { get { return SchedulerSkinManager.GetOrLoadSkinValue<Color>(LookAndFeel, SchedulerSkins.AppointmentAlternateForeColor, (x) => x.Properties.GetColor(SchedulerSkins.AppointmentAlternateForeColor, Color.Empty)); } }
        #endregion
        #region AppointmentViewInfo border size and content padding
        /// <summary>
        /// A border width is the minimum width of the matching skin element. Appointments that are
        /// not same-day use the regular left border; same-day ones use the same-day element.
        /// </summary>
        public override int GetLeftBorderWidth(BorderObjectViewInfo viewInfo) {
            AppointmentViewInfo appViewInfo = (AppointmentViewInfo)viewInfo;
            if (!appViewInfo.SameDay)
                return CalculateObjectMinSize(SchedulerSkins.SkinAppointmentLeftBorder).Width;
            else
                return CalculateObjectMinSize(SchedulerSkins.SkinAppointmentSameDayLeftBorder).Width;
        }
        /// <summary>
        /// Same-day appointments have no separate no-border element, so this returns the same-day
        /// left border width, the same value GetLeftBorderWidth gives.
        /// </summary>
        public override int GetNoLeftBorderWidth(BorderObjectViewInfo viewInfo) {
            AppointmentViewInfo appViewInfo = (AppointmentViewInfo)viewInfo;
            if (!appViewInfo.SameDay)
                return CalculateObjectMinSize(SchedulerSkins.SkinAppointmentNoLeftBorder).Width;
            else
                return CalculateObjectMinSize(SchedulerSkins.SkinAppointmentSameDayLeftBorder).Width;
        }
        public override int GetRightBorderWidth(BorderObjectViewInfo viewInfo) {
            AppointmentViewInfo appViewInfo = (AppointmentViewInfo)viewInfo;
            if (!appViewInfo.SameDay)
                return CalculateObjectMinSize(SchedulerSkins.SkinAppointmentRightBorder).Width;
            else
                return CalculateObjectMinSize(SchedulerSkins.SkinAppointmentSameDayRightBorder).Width;
        }
        /// <summary>
        /// Mirrors GetNoLeftBorderWidth: same-day falls back to the same-day right border width.
        /// </summary>
        public override int GetNoRightBorderWidth(BorderObjectViewInfo viewInfo) {
            AppointmentViewInfo appViewInfo = (AppointmentViewInfo)viewInfo;
            if (!appViewInfo.SameDay)
                return CalculateObjectMinSize(SchedulerSkins.SkinAppointmentNoRightBorder).Width;
            else
                return CalculateObjectMinSize(SchedulerSkins.SkinAppointmentSameDayRightBorder).Width;
        }
        /// <summary>
        /// Left and right paddings are the content margins of the content skin element, using the
        /// same-day element for same-day appointments.
        /// </summary>
        public override int GetLeftContentPadding(BorderObjectViewInfo viewInfo) {
            AppointmentViewInfo appViewInfo = (AppointmentViewInfo)viewInfo;
            if (!appViewInfo.SameDay)
                return CalculateContentMargins(SchedulerSkins.SkinAppointmentContent).Left;
            else
                return CalculateContentMargins(SchedulerSkins.SkinAppointmentSameDayContent).Left;
        }
        public override int GetRightContentPadding(BorderObjectViewInfo viewInfo) {
            AppointmentViewInfo appViewInfo = (AppointmentViewInfo)viewInfo;
            if (!appViewInfo.SameDay)
                return CalculateContentMargins(SchedulerSkins.SkinAppointmentContent).Right;
            else
                return CalculateContentMargins(SchedulerSkins.SkinAppointmentSameDayContent).Right;
        }
        /// <summary>
        /// On the non-same-day path a null margins object gives 0 through the null-conditional. The
        /// same-day path delegates to GetSameDayTopContentPadding.
        /// </summary>
        public override int GetTopContentPadding(BorderObjectViewInfo viewInfo) {
            AppointmentViewInfo appViewInfo = (AppointmentViewInfo)viewInfo;
            if (!appViewInfo.SameDay)
                return CalculateContentMargins(SchedulerSkins.SkinAppointmentContent)?.Top ?? 0;
            else
                return GetSameDayTopContentPadding();
        }
        public override int GetBottomContentPadding(BorderObjectViewInfo viewInfo) {
            AppointmentViewInfo appViewInfo = (AppointmentViewInfo)viewInfo;
            if (!appViewInfo.SameDay)
                return CalculateContentMargins(SchedulerSkins.SkinAppointmentContent)?.Bottom ?? 0;
            else
                return GetSameDayBottomContentPadding();
        }
        #endregion
        #region AppointmentStatus
        /// <summary>
        /// Without a look-and-feel no status painter is created, so StatusPainter stays null.
        /// </summary>
        protected override AppointmentStatusPainter CreateStatusPainter() {
            if (LookAndFeel == null)
                return null;
            return new AppointmentStatusSkinPainter(this.IsRightToLeft, this.LookAndFeel);
        }
        protected internal override int GetSameDayTopContentPadding() {
            return CalculateContentMargins(SchedulerSkins.SkinAppointmentSameDayContent).Top;
        }
        protected internal override int GetSameDayBottomContentPadding() {
            return CalculateContentMargins(SchedulerSkins.SkinAppointmentSameDayContent).Bottom;
        }
        /// <summary>
        /// Same-day appointments get zero top and bottom border width, so their vertical spacing
        /// comes only from the same-day content margins.
        /// </summary>
        protected internal override int GetSameDayTopBorderWidth() {
            return 0;
        }
        protected internal override int GetSameDayBottomBorderWidth() {
            return 0;
        }
        #region AppointmentStatus
        /// <summary>
        /// The status is moved left by the full left border width. A 4-pixel border gives -4, and
        /// the right side gives +4.
        /// </summary>
        public override int CalcLeftStatusOffset(Rectangle leftBorderBounds) {
            return -leftBorderBounds.Width;
        }
        public override int CalcRightStatusOffset(Rectangle rightBorderBounds) {
            return rightBorderBounds.Width;
        }
        #endregion
        #endregion        
        #region Appointment
        /// <summary>
        /// If the appointment back color is SystemColors.Window, the skin's border color is
        /// returned unchanged. Otherwise a color matrix maps the skin's base color onto the
        /// appointment color and is applied to the border color, so the border is tinted the same
        /// way as the element. Both skin values are loaded once under composite keys.
        /// </summary>
        protected internal override Color GetBorderColor(AppearanceObject appointmentAppearance) {
            Color noColorColor = SchedulerSkinManager.GetOrLoadSkinValue<Color>(LookAndFeel, SchedulerSkins.SkinAppointmentBorder + "_All_Color", (x) => x[SchedulerSkins.SkinAppointmentBorder].Border.All);
            Color appointmentColor = appointmentAppearance.BackColor;
            if (appointmentColor == SystemColors.Window)
                return noColorColor;
            var baseColor = SchedulerSkinManager.GetOrLoadSkinValue<Color>(LookAndFeel, SchedulerSkins.SkinAppointment + "_BaseColor", (x) => x[SchedulerSkins.SkinAppointment].Properties.GetColor(SchedulerSkins.PropBaseColor));
            ColorMatrix matrix = XPaint.GetColorMatrix(baseColor, appointmentColor);
            return SkinElementColorer.ApplyColorTransform(noColorColor, matrix);
        }
        protected internal override Color GetForeColor(AppearanceObject appointmentAppearance) {
            return SkinPainterHelper.GetSkinForeColor(LookAndFeel, SchedulerSkins.SkinAppointment);
        }
        /// <summary>
        /// Returns false when the skin has no appointment element.
        /// </summary>
        protected internal override bool GetFontBold() {
            var element = SkinPainterHelper.GetSkinElement(LookAndFeel, SchedulerSkins.SkinAppointment);
            if (element == null)
                return false;
            return element.Color.FontBold;
        }
        /// <summary>
        /// Without a per-view-info cache, the content element is fetched colored with the back
        /// color and sized to the content bounds. On the first draw it also adjusts the text fore
        /// color when that is enabled, and IsAdjustedForeColor stops the adjustment from running
        /// again. The cached path does no adjustment here.
        /// </summary>
        protected override void DrawBackgroundContent(GraphicsCache cache, AppointmentViewInfo viewInfo) {
            AppointmentViewInfo skinViewInfo = (AppointmentViewInfo)viewInfo;
            SkinElementInfo imageSkinInfo;
            if (viewInfo.CachedSkinElementInfos == null) {
                imageSkinInfo = SupportAppointments.ColoredSkinElementCache.GetAppointmentSkinElementInfo(viewInfo.ContentSkinElementName, viewInfo.Appearance.BackColor, this.LookAndFeel, viewInfo.CalcContentBounds(this));
                if (!viewInfo.IsAdjustedForeColor && GetAdjustForeColor())
                    AdjustAppointmentForeColor(viewInfo, imageSkinInfo);
            } else
                imageSkinInfo = skinViewInfo.CachedSkinElementInfos.Content;
            imageSkinInfo.RightToLeft = this.IsRightToLeft;
            // Index 1 is the selected image and index 0 the normal one; the border draws use the
            // same rule.
            imageSkinInfo.ImageIndex = viewInfo.Selected ? 1 : 0;
            ObjectPainter.DrawObject(cache, SkinElementPainter.Default, imageSkinInfo);
            // These flags are set after the object is drawn, so they affect later draws of this
            // same element info, not the one just done.
            imageSkinInfo.UseBorderRight = true;
            imageSkinInfo.UseBorderLeft = true;
        }
        /// <summary>
        /// The computed color goes to every text item. The view info is marked adjusted even when
        /// no color was found (Empty), so the calculation is not repeated.
        /// </summary>
        internal void AdjustAppointmentForeColor(AppointmentViewInfo viewInfo, SkinElementInfo content) {
            Color adjustedForeColor = TryGetAdjustedForeColor(viewInfo, content);
            if (!adjustedForeColor.IsEmpty) {
                foreach (ViewInfoTextItem item in viewInfo.Items.OfType<ViewInfoTextItem>())
                    item.Appearance.ForeColor = adjustedForeColor;
            }
            viewInfo.IsAdjustedForeColor = true;
        }
        /// <summary>
        /// In Auto mode the skin's CanAdjustForeColor option decides; any other mode is converted
        /// to bool directly.
        /// </summary>
        internal bool GetAdjustForeColor() {
            return SupportAppointments.AppointmentDisplayOptions.AutoAdjustForeColor == AdjustColorMode.Auto ? CanAdjustForeColor : (bool)SupportAppointments.AppointmentDisplayOptions.AutoAdjustForeColor;
        }
        /// <summary>
        /// Unlike content, the uncached path here passes ActiveLookAndFeel and turns on
        /// AllowCacheRenderImage for the element before drawing it in the left border bounds.
        /// </summary>
        protected override void DrawLeftBorder(GraphicsCache cache, BorderObjectViewInfo viewInfo) {
            AppointmentViewInfo appVierwInfo = (AppointmentViewInfo)viewInfo;
            SkinElementInfo skinElementInfo;
            if (appVierwInfo.CachedSkinElementInfos == null) {
                skinElementInfo = SupportAppointments.ColoredSkinElementCache.GetAppointmentSkinElementInfo(appVierwInfo.StartBorderSkinElementName, appVierwInfo.Appearance.BackColor, this.LookAndFeel.ActiveLookAndFeel, viewInfo.LeftBorderBounds);
                skinElementInfo.Element.AllowCacheRenderImage = true;
            } else
                skinElementInfo = appVierwInfo.CachedSkinElementInfos.LeftBorder;
            skinElementInfo.RightToLeft = this.IsRightToLeft;
            skinElementInfo.ImageIndex = appVierwInfo.Selected ? 1 : 0;
            ObjectPainter.DrawObject(cache, SkinElementPainter.Default, skinElementInfo);
        }
        protected override void DrawRightBorder(GraphicsCache cache, BorderObjectViewInfo viewInfo) {
            AppointmentViewInfo appVierwInfo = (AppointmentViewInfo)viewInfo;
            SkinElementInfo skinElementInfo;
            if (appVierwInfo.CachedSkinElementInfos == null) {
                skinElementInfo = SupportAppointments.ColoredSkinElementCache.GetAppointmentSkinElementInfo(appVierwInfo.EndBorderSkinElementName, appVierwInfo.Appearance.BackColor, this.LookAndFeel.ActiveLookAndFeel, viewInfo.RightBorderBounds);
                skinElementInfo.Element.AllowCacheRenderImage = true;
            } else
                skinElementInfo = appVierwInfo.CachedSkinElementInfos.RightBorder;
            skinElementInfo.RightToLeft = this.IsRightToLeft;
            skinElementInfo.ImageIndex = appVierwInfo.Selected ? 1 : 0;
            ObjectPainter.DrawObject(cache, SkinElementPainter.Default, skinElementInfo);
        }
        #endregion
        #region Helpers
        protected SkinElementInfo GetSkinElementInfo(string skinElementName, Rectangle bounds) {
            return GetSkinElementInfo(this.LookAndFeel, skinElementName, bounds);
        }
        /// <summary>
        /// The minimum bounds are computed with no cache while holding the global skin lock, and
        /// only the size is returned, so any offset of the bounds is dropped.
        /// </summary>
        protected Size CalculateObjectMinSize(string skinElementName) {
            Rectangle result;
            lock (SchedulerSkinManager.GlobalLock) {
                SkinElementInfo info = GetSkinElementInfo(this.LookAndFeel, skinElementName);
                result = ObjectPainter.CalcObjectMinBounds(null, SkinElementPainter.Default, info);
            }
            return result.Size;
        }
        protected internal SkinPaddingEdges CalculateContentMargins(string skinElementName) {
            return GetSkinContentPaddings(LookAndFeel, skinElementName);
        }
        /// <summary>
        /// Builds the right border, left border and content infos in one lock, all tinted with the
        /// same back color. The progress width and content bounds are computed before the lock. The
        /// percent-complete hook runs afterwards; in this class it does nothing and the width is 0.
        /// </summary>
        protected internal override AppointmentViewInfoSkinElementInfoCache PrepareSkinElementInfoCache(AppointmentViewInfo viewInfo, ColoredSkinElementCache coloredSkinElementCache) {
            AppointmentViewInfoSkinElementInfoCache result = new AppointmentViewInfoSkinElementInfoCache();
            var color = viewInfo.Appearance.BackColor;
            var progressWidth = GetAppointmentPercentCompleteBoundsWidth(viewInfo);
            var contentBounds = viewInfo.CalcContentBounds(this);
            lock(SchedulerSkinManager.GlobalLock) {
                result.RightBorder = coloredSkinElementCache.GetAppointmentSkinElementInfo(viewInfo.EndBorderSkinElementName, color, this.LookAndFeel.ActiveLookAndFeel, viewInfo.RightBorderBounds);
                result.RightBorder.Element.AllowCacheRenderImage = true;
                result.LeftBorder = coloredSkinElementCache.GetAppointmentSkinElementInfo(viewInfo.StartBorderSkinElementName, color, this.LookAndFeel.ActiveLookAndFeel, viewInfo.LeftBorderBounds);
                result.LeftBorder.Element.AllowCacheRenderImage = true;
                result.Content = coloredSkinElementCache.GetAppointmentSkinElementInfo(viewInfo.ContentSkinElementName, color, this.LookAndFeel.ActiveLookAndFeel, contentBounds);
            }
            PrepareSkinElementInfosForPercentComplete(viewInfo, result, progressWidth, contentBounds);
            return result;
        }
        /// <summary>
        /// Same color application as AdjustAppointmentForeColor, but done under the global lock and
        /// without setting IsAdjustedForeColor.
        /// </summary>
        protected internal override void AdjustForeColor(AppointmentViewInfo viewInfo, SkinElementInfo content) {
            lock (SchedulerSkinManager.GlobalLock) {
                Color adjustedForeColor = TryGetAdjustedForeColor(viewInfo, content);
                if (!adjustedForeColor.IsEmpty) {
                    foreach (ViewInfoTextItem item in viewInfo.Items.OfType<ViewInfoTextItem>())
                        item.Appearance.ForeColor = adjustedForeColor;
                }
            }
        }
        /// <summary>
        /// With a positive threshold the alternate-color overload is used; otherwise the
        /// two-argument one. A result of Color.Empty means callers keep the current fore color.
        /// </summary>
        protected internal virtual Color TryGetAdjustedForeColor(AppointmentViewInfo viewInfo, SkinElementInfo content) {
            Color foreColor = viewInfo.Appearance.GetForeColor();
            if (AlternateForeColorThreshold > 0)
                return SkinPainterHelper.CalculateForeColor(content, foreColor, AlternateForeColor, AlternateForeColorThreshold);
            else
                return SkinPainterHelper.CalculateForeColor(content, foreColor);
        }
        /// <summary>
        /// Empty hook that PrepareSkinElementInfoCache calls once the three main element infos are
        /// built.
        /// </summary>
        protected internal virtual void PrepareSkinElementInfosForPercentComplete(AppointmentViewInfo viewInfo, AppointmentViewInfoSkinElementInfoCache cache, int progressWidth, Rectangle contentBounds) {
        }
        protected internal virtual int GetAppointmentPercentCompleteBoundsWidth(AppointmentViewInfo viewInfo) {
            return 0;
        }
        /// <summary>
        /// Makes a new info over the same skin element with new bounds, right-to-left flag and
        /// selected image index, then recolors it with newColor.
        /// </summary>
        protected internal virtual SkinElementInfo ModifySkinElement(SkinElementInfo el, Rectangle newBounds, Color newColor, bool selected) {
            SkinElementInfo result = new SkinElementInfo(el.Element, newBounds);
            result.RightToLeft = IsRightToLeft;
            result.ImageIndex = selected ? 1 : 0;
            return SkinElementColorer.PaintElementWithColor(result, newColor);
        }
        /// <summary>
        /// Draws nothing. With skins, selection shows through image index 1 in the content and
        /// border draws.
        /// </summary>
        protected internal override void DrawSelection(GraphicsCache cache, AppointmentViewInfo viewInfo, Rectangle viewClipBounds, ISupportCustomDraw customDrawProvider) {
        }
        /// <summary>
        /// Shadows are on if either the bottom or the right shadow element has an image.
        /// </summary>
        bool CalculateShowAppointmentShadow(UserLookAndFeel lookAndFeel) {
            var hasBottom = GetSkinElementHasImage(lookAndFeel, SchedulerSkins.SkinAppointmentBottomShadow);
            var hasRight = GetSkinElementHasImage(lookAndFeel, SchedulerSkins.SkinAppointmentRightShadow);
            return hasBottom || hasRight;
        }
        bool GetSkinElementHasImage(UserLookAndFeel lookAndFeel, string elementNam) {
            // Cached under the element name plus "_HasImage". A missing element counts as having
            // no image.
            return SchedulerSkinManager.GetOrLoadSkinValue<bool>(lookAndFeel, elementNam + "_HasImage", (x) => { var el = x[elementNam]; return el != null && el.HasImage; });
        }
        #endregion
    }
    #endregion
    #region AppointmentStatusPainter
    /// <summary>
    /// Paints status strips: each side has a fixed one-pixel border in the view info's BorderColor,
    /// and the fill area can be inset by overridable padding.
    /// </summary>
    public class AppointmentStatusPainter : BorderObjectPainter {
        public AppointmentStatusPainter(bool isRightToLeft)
            : base(isRightToLeft) {
        }
        public override int GetLeftBorderWidth(BorderObjectViewInfo viewInfo) {
            return 1;
        }
        public override int GetRightBorderWidth(BorderObjectViewInfo viewInfo) {
            return 1;
        }
        public override int GetTopBorderWidth(BorderObjectViewInfo viewInfo) {
            return 1;
        }
        public override int GetBottomBorderWidth(BorderObjectViewInfo viewInfo) {
            return 1;
        }
        protected internal bool IsInDirectXBitmapDrawing { get; set; }
        /// <summary>
        /// Both paddings are empty by default, so GetStatusBounds returns the raw bounds unless a
        /// subclass overrides them.
        /// </summary>
        protected internal virtual SkinPaddingEdges Padding { get { return SkinPaddingEdges.Empty; } }
        protected internal virtual SkinPaddingEdges SelectedPadding { get { return SkinPaddingEdges.Empty; } }
        /// <summary>
        /// Draws the background first, then the foreground over it. A foreground with no brush, or
        /// with a non-zero interval, is a rectangle; a zero-duration interval is drawn as a
        /// triangle using the item's alignment. Each brush is locked while in use, so draws sharing
        /// a brush instance do not overlap.
        /// </summary>
        protected internal virtual void Draw(GraphicsCache cache, AppointmentViewInfoStatusItem item) {
            lock (item.BackgroundViewInfo.Brush)
                DrawRectangleStatus(cache, item.BackgroundViewInfo);
            if (item.ForegroundViewInfo.Brush == null)
                DrawRectangleStatus(cache, item.ForegroundViewInfo);
            else {
                lock (item.ForegroundViewInfo.Brush) {
                    if (item.ForegroundViewInfo.Interval.Duration == TimeSpan.Zero)
                        DrawTriangleStatus(cache, item.ForegroundViewInfo, item.Alignment);
                    else
                        DrawRectangleStatus(cache, item.ForegroundViewInfo);
                }
            }
        }
        protected override void DrawLeftBorder(GraphicsCache cache, BorderObjectViewInfo viewInfo) {
            cache.FillRectangle(((AppointmentStatusViewInfo)viewInfo).BorderColor, viewInfo.LeftBorderBounds);
        }
        protected override void DrawTopBorder(GraphicsCache cache, BorderObjectViewInfo viewInfo) {
            cache.FillRectangle(((AppointmentStatusViewInfo)viewInfo).BorderColor, viewInfo.TopBorderBounds);
        }
        protected override void DrawRightBorder(GraphicsCache cache, BorderObjectViewInfo viewInfo) {
            cache.FillRectangle(((AppointmentStatusViewInfo)viewInfo).BorderColor, viewInfo.RightBorderBounds);
        }
        protected override void DrawBottomBorder(GraphicsCache cache, BorderObjectViewInfo viewInfo) {
            cache.FillRectangle(((AppointmentStatusViewInfo)viewInfo).BorderColor, viewInfo.BottomBorderBounds);
        }
        /// <summary>
        /// Unlike DrawRectangleStatus, this fills the full bounds with the brush and ignores
        /// padding and ActualColor.
        /// </summary>
        protected internal virtual void DrawRectangle(GraphicsCache cache, AppointmentStatusViewInfo statusViewInfo) {
            Brush brush = statusViewInfo.GetBrush();
            cache.FillRectangle(brush, statusViewInfo.Bounds);
            statusViewInfo.CalcBorderBounds(this);
            DrawBorders(cache, statusViewInfo);
        }
        protected internal virtual void DrawRectangleStatus(GraphicsCache cache, AppointmentStatusViewInfo statusViewInfo) {
            FillStatus(cache, statusViewInfo);
            statusViewInfo.CalcBorderBounds(this);
            DrawBorders(cache, statusViewInfo);
        }
        /// <summary>
        /// Fills the padded status area with ActualColor, or with the view info's brush when
        /// ActualColor is Empty.
        /// </summary>
        protected virtual void FillStatus(GraphicsCache cache, AppointmentStatusViewInfo statusViewInfo) {
            Rectangle r = GetStatusBounds(statusViewInfo);
            // Sizes below 1 or above 100000 in either direction are skipped; for example, a 0x20
            // area draws no fill, although the caller still draws the borders.
            if (r.Height < 1 || r.Height > 100000 || r.Width < 1 || r.Width > 100000)
                return;
            if (statusViewInfo.ActualColor == Color.Empty) {
                Brush brush = statusViewInfo.GetBrush();
                cache.FillRectangle(brush, r);
            } else
                cache.FillRectangle(statusViewInfo.ActualColor, r);
        }
        /// <summary>
        /// The corners are taken one pixel inside the right and bottom edges. Top alignments fill
        /// the upper-left half. LeftBottom fills the upper-right half (topLeft, bottomRight,
        /// topRight), and other alignments fill the lower-left half. For r = (0,0,10,20), topRight
        /// is (9,0) and bottomLeft is (0,19).
        /// </summary>
        protected internal virtual void DrawTriangleStatus(GraphicsCache cache, AppointmentStatusViewInfo statusViewInfo, ViewInfoItemAlignment alignment) {
            Rectangle r = GetStatusBounds(statusViewInfo);
            Point topLeft = new Point(r.Left, r.Top);
            Point topRight = new Point(r.Right - 1, r.Top);
            Point bottomLeft = new Point(r.Left, r.Bottom - 1);
            Point bottomRight = new Point(r.Right - 1, r.Bottom - 1);
            Point[] triangle;
            if (alignment == ViewInfoItemAlignment.LeftTop || alignment == ViewInfoItemAlignment.RightTop)
                triangle = new Point[3] { bottomLeft, topRight, topLeft };
            else {
                Point p = alignment == ViewInfoItemAlignment.LeftBottom ? topRight : bottomLeft;
                triangle = new Point[3] { topLeft, bottomRight, p };
            }
            DrawTriangleStatus(cache, statusViewInfo, triangle);
        }
        /// <summary>
        /// After the fill and the rectangular borders, a line from triangle[0] to triangle[1] is
        /// drawn in the border color; in both point orders built above, that pair is the diagonal.
        /// </summary>
        protected internal virtual void DrawTriangleStatus(GraphicsCache cache, AppointmentStatusViewInfo statusViewInfo, Point[] triangle) {
            if (statusViewInfo.ActualColor == Color.Empty) {
                Brush brush = statusViewInfo.GetBrush();
                lock (brush)
                    cache.Paint.FillPolygon(cache.Graphics, brush, triangle);
            } else
                cache.Paint.FillPolygon(cache, statusViewInfo.ActualColor, triangle);
            statusViewInfo.CalcBorderBounds(this);
            DrawBorders(cache, statusViewInfo);
            cache.DrawLine(cache.GetPen(statusViewInfo.BorderColor), triangle[0], triangle[1]);
        }
        protected internal virtual void CacheStatusImage(AppointmentViewInfoStatusItem statusItem) { }
        /// <summary>
        /// Selected items use SelectedPadding. Vertical statuses ignore the right padding and
        /// horizontal ones ignore the bottom padding. Example: bounds (0,0,6,40) with left 1, top 2
        /// and bottom 3, vertical, gives LTRB(1,2,6,37).
        /// </summary>
        Rectangle GetStatusBounds(AppointmentStatusViewInfo statusViewInfo) {
            SkinPaddingEdges padding = statusViewInfo.Selected ? SelectedPadding : Padding;
            if (padding.IsEmpty)
                return statusViewInfo.Bounds;
            if (statusViewInfo.IsVerticalStatus)
                return Rectangle.FromLTRB(statusViewInfo.Bounds.Left + padding.Left, statusViewInfo.Bounds.Top + padding.Top, statusViewInfo.Bounds.Right, statusViewInfo.Bounds.Bottom - padding.Bottom);
            else
                return Rectangle.FromLTRB(statusViewInfo.Bounds.Left + padding.Left, statusViewInfo.Bounds.Top + padding.Top, statusViewInfo.Bounds.Right - padding.Right, statusViewInfo.Bounds.Bottom);
        }
    }
    #endregion
}
