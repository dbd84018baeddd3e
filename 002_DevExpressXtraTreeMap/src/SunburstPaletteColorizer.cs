/*
 * Colors sunburst items from a palette, optionally giving each item within a group its own color.
 * It creates a SunburstPaletteColorizerBehavior, reaches it through a cast to
 * PaletteColorizerBehavior, and forwards VaryColorInGroup, its serialization checks and Assign to
 * it.
 */
using DevExpress.Utils.Serializing;
using DevExpress.XtraTreeMap.Native;
using System.ComponentModel;

namespace DevExpress.XtraTreeMap {
    public class SunburstPaletteColorizer : SunburstPaletteColorizerBase {
        /// <summary>
        /// Valid because CreateColorizerBehavior returns a SunburstPaletteColorizerBehavior, which
        /// derives from PaletteColorizerBehavior.
        /// </summary>
        PaletteColorizerBehavior PaletteColorizerBehavior { get { return (PaletteColorizerBehavior)Behavior; } }
        [Description("Gets or sets the value that specifies whether to color each item in the same group.")]
        [XtraSerializableProperty]
        public bool VaryColorInGroup {
            get { return PaletteColorizerBehavior.VaryColorInGroup; }
            set { PaletteColorizerBehavior.VaryColorInGroup = value; }
        }
        bool ShouldSerializeVaryColorInGroup() {
            return PaletteColorizerBehavior.ShouldSerializeVaryColorInGroup();
        }
        void ResetVaryColorInGroup() {
            PaletteColorizerBehavior.ResetVaryColorInGroup();
        }
        public SunburstPaletteColorizer() : base() { }
        protected override ColorizerBehavior CreateColorizerBehavior () {
	        return new SunburstPaletteColorizerBehavior(this);
        }
        protected internal override bool ShouldSerialize() {
            // SunburstPaletteColorizerBehavior answers true when VaryColorInGroup is set or
            // ShouldSerializePalette is true.
            return PaletteColorizerBehavior.ShouldSerialize();
        }
        protected override SunburstElement CreateObjectForClone () {
            return new SunburstPaletteColorizer();
        }
        public override void Assign(SunburstElement obj) {
	        base.Assign(obj);
            // The behavior copy runs after base.Assign, so its values are applied last.
            SunburstPaletteColorizer c = obj as SunburstPaletteColorizer;
            if (c != null) 
      	        PaletteColorizerBehavior.Assign(c.PaletteColorizerBehavior);
        }
    }
}
