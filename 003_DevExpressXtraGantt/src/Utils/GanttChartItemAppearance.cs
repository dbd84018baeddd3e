/*
 * Defines appearance objects for Gantt chart items, plus small angle helpers. The item appearance
 * fixes Image to null and GradientMode to Horizontal, ignores their setters and hides both from
 * designers and serialization. The task appearance adds ProgressColor and BaselineColor. Each
 * color has Reset, ShouldSerialize and XtraDeserialize hooks and takes part in Assign, Clone and
 * IsEqual. Clone creates a new instance of the same subtype and then calls Assign, so the added
 * colors carry over.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Globalization;
using DevExpress.Utils;
using DevExpress.Utils.Colors;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Localization;
using DevExpress.Utils.Serializing;
using DevExpress.Utils.ViewInfo;
using DevExpress.XtraEditors;

namespace DevExpress.XtraGantt.Utils {
    public class GanttChartItemAppearance : AppearanceObject {
        public GanttChartItemAppearance() { }
        public GanttChartItemAppearance(IAppearanceOwner owner, AppearanceObject parentAppearance, string name)
            : base(owner, parentAppearance, name) {
        }

        [Browsable(false), DXBrowsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Image Image { get { return null; } set { } }

        [Browsable(false), DXBrowsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override LinearGradientMode GradientMode { get { return LinearGradientMode.Horizontal; } set { } }

        public override object Clone() {
            // Overridden so that a clone keeps this subtype rather than becoming a plain
            // AppearanceObject.
            GanttChartItemAppearance res = new GanttChartItemAppearance();
            res.Assign(this);
            return res;
        }
    }

    public class GanttChartTaskAppearance : GanttChartItemAppearance {
        Color progressColor;
        Color baselineColor;
        /// <summary>
        /// One static converter is shared by both deserialize hooks to parse stored values with the
        /// invariant culture.
        /// </summary>
        static DXSkinColorConverter DXSkinColorConverter = new DXSkinColorConverter();

        public GanttChartTaskAppearance() { }
        public GanttChartTaskAppearance(IAppearanceOwner owner, AppearanceObject parentAppearance, string name)
            : base(owner, parentAppearance, name) {
        }

        void ResetProgressColor() { ProgressColor = Color.Empty; }
        /// <summary>
        /// Color.Empty counts as unset, so only colors that are not empty are written out, and
        /// Reset returns the color to that state.
        /// </summary>
        protected bool ShouldSerializeProgressColor() { return ProgressColor != Color.Empty; }
        void XtraDeserializeProgressColor(XtraEventArgs e) {
            // If the stored value does not convert to a Color, the property keeps its current
            // value.
            object val = DXSkinColorConverter.ConvertFrom(null, CultureInfo.InvariantCulture, e.Info.Value);
            if(val is Color) ProgressColor = (Color)val;
        }

        [
        Description(""),
        DXDisplayName(typeof(ResFinder), "PropertyNamesRes", "DevExpress.XtraGantt.Utils.GanttChartTaskAppearance.ProgressColor"),
        XtraSerializableProperty,
        RefreshProperties(RefreshProperties.All),
        Localizable(true),
        DXCategory("Appearance"),
        Editor("DevExpress.Utils.Design.DXBackSkinColorEditor, DevExpress.Design.v19.2, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)),
        TypeConverter(typeof(DXSkinColorConverter)),
        ]
        public Color ProgressColor {
            get { return progressColor; }
            set {
                // Assigning the current value is a no-op.
                if(progressColor == value) return;
                progressColor = value;
            }
        }

        void ResetBaselineColor() { BaselineColor = Color.Empty; }
        protected bool ShouldSerializeBaselineColor() { return BaselineColor != Color.Empty; }
        void XtraDeserializeBaselineColor(XtraEventArgs e) {
            object val = DXSkinColorConverter.ConvertFrom(null, CultureInfo.InvariantCulture, e.Info.Value);
            if(val is Color) BaselineColor = (Color)val;
        }
        
        [
        Description(""),
        DXDisplayName(typeof(ResFinder), "PropertyNamesRes", "DevExpress.XtraGantt.Utils.GanttChartTaskAppearance.BaselineColor"),
        XtraSerializableProperty,
        RefreshProperties(RefreshProperties.All),
        Localizable(true),
        DXCategory("Appearance"),
        Editor("DevExpress.Utils.Design.DXBackSkinColorEditor, DevExpress.Design.v19.2, Version=19.2.13.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor)),
        TypeConverter(typeof(DXSkinColorConverter)),
        ]
        public Color BaselineColor {
            get { return baselineColor; }
            set {
                if(baselineColor == value) return;
                baselineColor = value;
            }
        }

        public override void Assign(AppearanceObject obj) {
            base.Assign(obj);
            GanttChartTaskAppearance cAppearanceObj = obj as GanttChartTaskAppearance;
            // A source that is only a GanttChartItemAppearance copies the base settings but leaves
            // both colors unchanged.
            if(cAppearanceObj == null) return;
            this.progressColor = cAppearanceObj.ProgressColor;
            this.baselineColor = cAppearanceObj.BaselineColor;
        }
        public override object Clone() {
            GanttChartTaskAppearance res = new GanttChartTaskAppearance();
            res.Assign(this);
            return res;
        }
        public override bool IsEqual(AppearanceObject obj) {
            GanttChartTaskAppearance cAppearanceObj = obj as GanttChartTaskAppearance;
            // Any appearance that is not a task appearance compares unequal, even when its base
            // properties match.
            if(cAppearanceObj == null) return false;
            return base.IsEqual(cAppearanceObj) && 
                BaselineColor == cAppearanceObj.BaselineColor &&
                ProgressColor == cAppearanceObj.ProgressColor;
        }
    }

    static class MathUtils {
        public static bool IsImageHorizontal(this float angle) {
            // Truncates to an integer before the test, so 180.7 counts as 180 and is horizontal,
            // as are 0 and -180.
            return (int)angle % 180 == 0;
        }
        public static float NormalizeAngle(float angle) {
            // C# % keeps the dividend's sign, so the loop lifts negatives into [0, 360). For
            // example, -450 % 360 is -90, which becomes 270.
            angle = angle % 360;
            for(; angle < 0; angle += 360) ;
            return angle;
        }

        public static double GetAngleRad(PointF point, PointF from) {
            double dy = point.Y - from.Y;
            double dx = point.X - from.X;
            // Atan2 of the offset from 'from' to 'point' gives a value in [-π, π]. For example,
            // point (0,1) from (0,0) gives π/2.
            return Math.Atan2(dy, dx);
        }
        public static float GetAngle(PointF point, PointF from) {
            return (float)(GetAngleRad(point, from) * (180 / Math.PI));
        }
    }
}
