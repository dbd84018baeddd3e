/*
 * Adds a Palette setting to colorizers whose behavior is a PaletteColorizerBehaviorBase. Reading,
 * resetting and serializing the palette all go through that cast behavior, and the Xtra serializer
 * asks the behavior only about the Palette property, using the base rule for every other name.
 * Each owner change refreshes the behavior's defaults.
 */
using DevExpress.Utils.Serializing;
using DevExpress.XtraTreeMap.Native;
using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace DevExpress.XtraTreeMap {
    public abstract class SunburstPaletteColorizerBase : SunburstColorizerBase {
        protected PaletteColorizerBehaviorBase PaletteColorizerBehaviorBase {
            // Holds only if the derived CreateColorizerBehavior returns a
            // PaletteColorizerBehaviorBase; otherwise every member here throws
            // InvalidCastException.
            get { return (PaletteColorizerBehaviorBase)Behavior; }
        }
        [XtraSerializableProperty]
        [Editor("DevExpress.XtraTreeMap.Design.ColorizerPaletteTypeEditor,DevExpress.XtraTreeMap.v19.2.Design, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor))]
        [Description("Gets or sets the palette the colorizer uses to paint items.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Palette Palette {
            get { return PaletteColorizerBehaviorBase.Palette; }
            set { PaletteColorizerBehaviorBase.Palette = value; }
        }
        void ResetPalette() {
            PaletteColorizerBehaviorBase.ResetPalette();
        }
        bool ShouldSerializePalette() {
            return PaletteColorizerBehaviorBase.ShouldSerializePalette();
        }
        protected internal override bool ShouldSerialize() {
            return PaletteColorizerBehaviorBase.ShouldSerialize();
        }
        protected override bool XtraShouldSerialize(string propertyName) {
            // Only the Palette name is decided by the behavior.
            if (propertyName == "Palette")
                return PaletteColorizerBehaviorBase.XtraShouldSerialize(propertyName);
            return base.XtraShouldSerialize(propertyName);
        }
        protected override void OnOwnerChanged(HierarchicalElement oldOwner, HierarchicalElement newOwner) {
            base.OnOwnerChanged(oldOwner, newOwner);
            // Runs after the base handling on every owner change.
            Behavior.UpdateDefaults();
        }
        public override void Assign(SunburstElement obj) {
            base.Assign(obj);
            SunburstPaletteColorizerBase c = obj as SunburstPaletteColorizerBase;
            // Any palette colorizer is accepted, so palette and gradient colorizers can copy each
            // other's palette settings.
            if (c != null)
                this.PaletteColorizerBehaviorBase.Assign(c.PaletteColorizerBehaviorBase);
        }
    }
}
