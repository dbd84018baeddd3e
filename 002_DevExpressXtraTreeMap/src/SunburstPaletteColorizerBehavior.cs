/*
 * Picks palette colors for sunburst items; without VaryColorInGroup, nested items reuse the color
 * last picked at group level 0.
 */
using DevExpress.TreeMap;
using DevExpress.XtraTreeMap.Native;
using System.Drawing;

namespace DevExpress.XtraTreeMap {
    public class SunburstPaletteColorizerBehavior : PaletteColorizerBehavior {
        /// <summary>
        /// Keeps the last color picked between calls.
        /// </summary>
        Color currentColor;
        public SunburstPaletteColorizerBehavior(ISupportPropertyChanged colorizer)
            : base(colorizer, false) {
        }
        protected override Color GetItemColorCore(IHierarchicalItem item, IItemGroupInfo group) {
            // Example: top-level items at indexes 0 and 1 take palette colors 0 and 1; a nested
            // item colored after index 1 gets color 1, so results depend on call order.
            if (VaryColorInGroup || group.GroupLevel == 0)
                currentColor = ActualPalette.GetColor(group.ItemIndex);
            return currentColor;
        }
        public override bool ShouldSerialize() {
            return VaryColorInGroup || ShouldSerializePalette();
        }
    }
}
