/*
 * The strip between the tab area and the view: a header drawn with the tab area separator skin
 * element. IsTop tells whether the tabs sit above the view (image 0) or below it (image 1).
 */
using DevExpress.Skins;

namespace DevExpress.XtraScheduler.Drawing {
    public class TabAreaSeparator : SchedulerHeader {
        public TabAreaSeparator(BaseHeaderAppearance appearance, bool isTop)
            : base(appearance) {
            IsTop = isTop;
        }
        public bool IsTop { get; private set; }
        protected internal override string CalcActualSkinElementName(bool hideSelection) {
            return SchedulerSkins.SkinTabAreaSeparator;
        }
        protected override SchedulerHeader CreateCloneInstance() {
            return new TabAreaSeparator(Appearance, IsTop);
        }
    }
}
