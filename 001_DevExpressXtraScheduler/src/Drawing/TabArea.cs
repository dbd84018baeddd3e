/*
 * A header that owns a list of tabs and hit-tests and sizes them as a group. It creates a
 * TabAreaPreliminaryLayoutResult and a TabAreaContentLayoutCalculator as a matched pair, because
 * the calculator casts the result to that type. Its appearance uses the tab area skin element. It
 * raises no custom draw event, and it disposes its tabs together with itself.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Skins;
using DevExpress.Utils.Drawing;
using DevExpress.XtraScheduler.Internal;
using DevExpress.XtraScheduler.Native;

namespace DevExpress.XtraScheduler.Drawing {
    public class TabArea : SchedulerHeader {
        public List<SchedulerHeaderTab> HeaderTabs { get; set; }
        public TabArea(BaseHeaderAppearance appearance)
            : base(appearance) {
            this.HeaderTabs = new List<SchedulerHeaderTab>();
        }
        public override SchedulerHitTest HitTestType { get { return SchedulerHitTest.TabArea; } }
        public override SchedulerHeaderPreliminaryLayoutResult CalculateHeaderPreliminaryLayout(GraphicsCache cache, SchedulerHeaderPainter painter) {
            return base.CalculateHeaderPreliminaryLayout(cache, painter);
        }
        /// <summary>
        /// Tabs are tested in list order, and the first hit that isn't None wins. Each tab gets
        /// None as its fallback, so a miss doesn't return the outer chain early. A point inside the
        /// area but on no tab hits the area itself, and a point outside returns nextHitInfo
        /// unchanged.
        /// </summary>
        public override SchedulerHitInfo CalculateHitInfo(Point pt, SchedulerHitInfo nextHitInfo) {
            if (HitTestBounds.Contains(pt)) {
                foreach (SchedulerHeaderTab tab in HeaderTabs) {
                    SchedulerHitInfo hitInfo = tab.CalculateHitInfo(pt, SchedulerHitInfo.None);
                    if (hitInfo.HitTest != SchedulerHitTest.None)
                        return hitInfo;
                }
                return new SchedulerHitInfo(this, HitTestType, nextHitInfo, pt);
            }
            return nextHitInfo;
        }
        protected internal override string CalcActualSkinElementName(bool hideSelection) {
            return SchedulerSkins.SkinTabArea;
        }
        protected internal override SchedulerHeaderPreliminaryLayoutResult CreatePreliminaryLayoutResultObject() {
            return new TabAreaPreliminaryLayoutResult();
        }
        protected internal override SchedulerHeaderContentLayoutCalculator CreateContentLayoutCalculator(SchedulerHeaderPreliminaryLayoutResult preliminaryResult) {
            return new TabAreaContentLayoutCalculator(this, (TabAreaPreliminaryLayoutResult)preliminaryResult);
        }
        /// <summary>
        /// Always returns false, without raising the event or calling defaultDrawDelegate.
        /// </summary>
        protected internal override bool RaiseCustomDrawEvent(GraphicsCache cache, ISupportCustomDraw customDrawProvider, DefaultDrawDelegate defaultDrawDelegate) {
            return false;
        }
        protected override void CalculateHeaderAppearances(SchedulerHeaderPainter painter) {
            SetAppearanceParameters(painter, this.Appearance.HeaderCaption, SchedulerSkins.SkinTabArea);
        }
        protected override SchedulerHeader CreateCloneInstance() {
            return new TabArea(Appearance);
        }
        /// <summary>
        /// After disposing each tab, the list is cleared and set to null, so a second Dispose call
        /// skips this block.
        /// </summary>
        protected override void Dispose(bool disposing) {
            base.Dispose(disposing);
            if (HeaderTabs != null) {
                HeaderTabs.ForEach(x => { x.Dispose(); });
                HeaderTabs.Clear();
                HeaderTabs = null;
            }
        }
    }
}
