/*
 * Holds the appearance settings of the sunburst's center label: a text pattern, background and
 * foreground colors, a font and a visibility flag. Each setter returns early on an unchanged
 * value, otherwise calls ApplyPropertyChanging, stores the value and then calls ProcessChanged.
 * The ShouldSerialize and Reset pairs compare against, and restore, the same
 * TreeMapItemStyleProvider defaults that seed the fields. Assign copies every field from another
 * center label.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraTreeMap.Native;

namespace DevExpress.XtraTreeMap {
    public class SunburstCenterLabel : SunburstElement, ICenterLabelAppearanceProvider {
        string textPattern;
        /// <summary>
        /// These defaults match what the ShouldSerialize methods test for, so a value equal to its
        /// default is not written out.
        /// </summary>
        Color backgroundColor = TreeMapItemStyleProvider.DefaultRootGroupFill;
        Color foregroundColor = TreeMapItemStyleProvider.DefaultRootGroupTextColor;
        Font textFont = TreeMapItemStyleProvider.DefaultSunburstCenterLabelFont;
        bool visible = true;
        internal SunburstCenterLabel(HierarchicalElement owner)
            : base(owner) {
        }
        [DXCategory(CategoryName.Appearance)]
        [Description("Gets or sets the pattern that formats the sunburst’s center label text.")]
        public string TextPattern {
            get { return textPattern; }
            set {
                // Returning on an equal value means a no-op assignment raises no change calls.
                if (textPattern == value)
                    return;
                ApplyPropertyChanging();
                textPattern = value;
                ProcessChanged(UpdateType.Appearance);
            }
        }
        /// <summary>
        /// Null and empty are both treated as the default, so neither is serialized.
        /// </summary>
        bool ShouldSerializeTextPattern() {
            return !String.IsNullOrEmpty(textPattern);
        }
        void ResetTextPattern() {
            textPattern = String.Empty;
        }
        [DXCategory(CategoryName.Appearance)]
        [Description("Gets or sets the center label’s foreground color.")]
        public Color BackgroundColor {
            get { return backgroundColor; }
            set {
                if (backgroundColor == value)
                    return;
                ApplyPropertyChanging();
                backgroundColor = value;
                ProcessChanged(UpdateType.Appearance);
            }
        }
        bool ShouldSerializeBackgroundColor() {
            return backgroundColor != TreeMapItemStyleProvider.DefaultRootGroupFill;
        }
        void ResetBackgroundColor() {
            backgroundColor = TreeMapItemStyleProvider.DefaultRootGroupFill;
        }
        [DXCategory(CategoryName.Appearance)]
        [Description("Gets or sets the center label’s foreground color.")]
        public Color ForegroundColor {
            get { return foregroundColor; }
            set {
                if (foregroundColor == value)
                    return;
                ApplyPropertyChanging();
                foregroundColor = value;
                ProcessChanged(UpdateType.Appearance);
            }
        }
        bool ShouldSerializeForegroundColor() {
            return foregroundColor != TreeMapItemStyleProvider.DefaultRootGroupTextColor;
        }
        void ResetForegroundColor() {
            foregroundColor = TreeMapItemStyleProvider.DefaultRootGroupTextColor;
        }
        [DXCategory(CategoryName.Appearance)]
        [Description("Gets or sets the center label text’s font.")]
        public Font TextFont {
            get { return textFont; }
            set {
                if (textFont == value)
                    return;
                ApplyPropertyChanging();
                textFont = value;
                ProcessChanged(UpdateType.Appearance);
            }
        }
        [Description("Specifies the sunburst center label visibility.")]
        [DXCategory(CategoryName.Appearance)]
        [DefaultValue(true)]
        public bool Visible {
            get { return visible; }
            set {
                if (visible == value)
                    return;
                ApplyPropertyChanging();
                visible = value;
                // Unlike the other properties here, visibility reports a Layout update instead of
                // Appearance.
                ProcessChanged(UpdateType.Layout);
            }
        }
        bool ShouldSerializeTextFont() {
            return textFont != TreeMapItemStyleProvider.DefaultSunburstCenterLabelFont;
        }
        void ResetTextFont() {
            textFont = TreeMapItemStyleProvider.DefaultSunburstCenterLabelFont;
        }

        protected override SunburstElement CreateObjectForClone() {
            // The copy is created with no owner; Assign then fills in its values.
            return new SunburstCenterLabel(null);
        }
        public override void Assign(SunburstElement obj) {
            base.Assign(obj);
            var c = obj as SunburstCenterLabel;
            // A source of another SunburstElement type keeps only what base.Assign copied.
            if (c == null)
                return;
            // Fields are written directly, not through the setters, so this copy makes no
            // ApplyPropertyChanging or ProcessChanged calls.
            this.backgroundColor = c.backgroundColor;
            this.foregroundColor = c.foregroundColor;
            this.textFont = c.textFont;
            this.textPattern = c.textPattern;
            this.visible = c.visible;
        }
    }
}
