/*
 * Colors sunburst items by blending palette colors with GradientColor, with intensity between Min
 * and Max distributed according to Mode. The settings live on a
 * RootGroupGradientColorizerBehavior; every property here casts the base Behavior to that type and
 * forwards to it. Palette handling comes from the palette colorizer base, and Assign copies both
 * palette and gradient settings.
 */
using DevExpress.Utils.Serializing;
using DevExpress.XtraTreeMap.Native;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.XtraTreeMap {
    public class SunburstGradientColorizer : SunburstPaletteColorizerBase {
        /// <summary>
        /// Used both by Max's DefaultValue attribute and by the behavior's constructor, so the two
        /// agree.
        /// </summary>
        const double defaultMax = 1.0;

        /// <summary>
        /// The cast holds because CreateColorizerBehavior below returns this type; an override
        /// returning another behavior would make these properties throw InvalidCastException.
        /// </summary>
        RootGroupGradientColorizerBehavior GradientColorizerBehavior { get { return (RootGroupGradientColorizerBehavior)Behavior; } }
        [DefaultValue(0.5)]
        [XtraSerializableProperty]
        [Description("The color intensity of the sunburst lowest level items.")]
        public double Min {
            get { return GradientColorizerBehavior.Min; }
            set { GradientColorizerBehavior.Min = value; }
        }
        [DefaultValue(GradientColorizerMode.ByGroupLevel)]
        [XtraSerializableProperty]
        [Description("Gets or sets the mode that defines how to distribute a gradient across items.")]
        public GradientColorizerMode Mode {
            get { return GradientColorizerBehavior.Mode; }
            set { GradientColorizerBehavior.Mode = value; }
        }
        [DefaultValue(defaultMax)]
        [XtraSerializableProperty]
        [Description("The color intensity of the sunburst top level items.")]
        public double Max {
            get { return GradientColorizerBehavior.Max; }
            set { GradientColorizerBehavior.Max = value; }
        }
        [XtraSerializableProperty]
        [Description("Gets or sets the color that should be blended with the sunburst item color.")]
        public Color GradientColor {
            get { return GradientColorizerBehavior.GradientColor; }
            set { GradientColorizerBehavior.GradientColor = value; }
        }
        bool ShouldSerializeGradientColor() {
            return GradientColorizerBehavior.ShouldSerializeGradientColor();
        }
        void ResetGradientColor() {
            GradientColorizerBehavior.ResetGradientColor();
        }
        public SunburstGradientColorizer() : base() { }
        protected override ColorizerBehavior CreateColorizerBehavior() {
            // The default maximum is handed to the behavior here, matching the DefaultValue on
            // Max.
            return new RootGroupGradientColorizerBehavior(this, defaultMax);
        }
        protected override SunburstElement CreateObjectForClone() {
            return new SunburstGradientColorizer();
        }
        /// <summary>
        /// Always true, so this colorizer is serialized even with all defaults, whereas the palette
        /// colorizer asks its behavior.
        /// </summary>
        protected internal override bool ShouldSerialize() { return true; }
        public override void Assign(SunburstElement obj) {
            base.Assign(obj);
            SunburstGradientColorizer c = obj as SunburstGradientColorizer;
            if (c != null)
                GradientColorizerBehavior.Assign(c.GradientColorizerBehavior);
        }
    }
}
