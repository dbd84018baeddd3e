/*
 * Property descriptors let a grid read values from multidimensional data by treating each row
 * object as an AxisPoint. One returns a bar's normalized measure value as a decimal. Another
 * encodes a format-condition measure as a string of marked rule indices, optionally taken from an
 * ancestor point named by the rule. A hyperlink descriptor returns the URI unchanged, and a
 * sparkline descriptor gathers four sibling display texts into one tooltip object. The empty
 * FilterElementExcludingAllFilter class carries no members.
 */
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    using System;
    using System.Linq;
    using DevExpress.Data;
    using DevExpress.DashboardCommon.ViewModel;
    using DevExpress.DashboardCommon.ViewerData;
    using DevExpress.DataAccess.Native.Data;
    using DevExpress.DashboardCommon.Viewer;

    public class FilterElementExcludingAllFilter {}

    public class XpfBarGridFormatConditionalPD : ReadOnlyPropertyDescriptor {
        readonly MultiDimensionalData data;
        readonly MeasureDescriptor valueDescriptor;
        readonly MeasureDescriptor normalizedValueDescriptor;

        /// <summary>
        /// The property is named after the rule's normalized value measure id. Either descriptor
        /// lookup may give null, which GetValue later treats as no value.
        /// </summary>
        public XpfBarGridFormatConditionalPD(MultiDimensionalData data, GridFormatRuleModel rule) : base(rule.NormalizedValueMeasureId) {
            this.data = data;
            this.valueDescriptor = data.GetMeasureDescriptorByID(rule.CalcByDataId);
            this.normalizedValueDescriptor = data.GetNormalizedValueMeasureDescriptorByID(rule.NormalizedValueMeasureId);
        }

        public override Type PropertyType {
            get { return typeof(decimal); }
        }

        public override object GetValue(object component) {
            // Any non-AxisPoint component, or a missing descriptor, gives null. valueDescriptor is
            // only tested here, while the value itself comes from the normalized descriptor.
            var ap = component as AxisPoint;
            if(ap != null && valueDescriptor != null && normalizedValueDescriptor != null)
                return Convert.ToDecimal(data.GetValue(ap, normalizedValueDescriptor).Value);
            return null;
        }
    }

    public class XpfGridFormatConditionalPD : ReadOnlyPropertyDescriptor {
        readonly MultiDimensionalData data;
        readonly MeasureDescriptor descriptor;
        readonly GridFormatRuleModel rule;

        public XpfGridFormatConditionalPD(MultiDimensionalData data, GridFormatRuleModel rule) : base(rule.FormatConditionMeasureId) {
            this.data = data;
            this.rule = rule;
            this.descriptor = data.GetFormatConditionMeasureDescriptorByID(rule.FormatConditionMeasureId);
        }

        public override Type PropertyType {
            get { return typeof(string); }
        }

        public override object GetValue(object component) {
            AxisPoint ap = GetAxisPoint(component);
            // "-1" is returned when there is no point, no descriptor or no measure value.
            MeasureValue measureValue = ap != null && descriptor != null ? data.GetValue(ap, descriptor) : null;
            if(measureValue == null)
                return "-1";
            return ToString(measureValue.Value as System.Collections.Generic.List<int>);
        }

        string ToString(System.Collections.Generic.List<int> array) {
            if(array == null)
                return "-1";
            // Each index is wrapped in "s" on both sides. Example: [0, 2] gives "s0ss2s", so
            // searching for "s2s" finds index 2 but never 12. A value that is not a List<int> also
            // gives "-1".
            return string.Concat(array.Select(i => "s" + i.ToString() + "s"));
        }

        AxisPoint GetAxisPoint(object component) {
            AxisPoint ap = component as AxisPoint;
            if(ap == null)
                return null;
            // With CalcByDataId set, the loop climbs parents until it reaches a point whose
            // dimension has that id, or a point with no dimension. That point is used only if it
            // still has a parent; otherwise the original point is kept.
            if(!string.IsNullOrEmpty(rule.CalcByDataId)) {
                var cp = ap;
                while(cp.Dimension != null && cp.Dimension.ID != rule.CalcByDataId)
                    cp = cp.Parent;
                if(cp.Parent != null)
                    return cp;
            }
            return ap;
        }
    }

    public class XpfGridHyperlinkPD : GridHyperlinkValueMDDataPropertyDescriptor {
        public static string PostFix = "_Hyperlink";

        public XpfGridHyperlinkPD(MultiDimensionalData data, string dimensionId, string uriId, string uriPattern) : base(data, dimensionId, uriId, uriPattern) {}

        /// <summary>
        /// Returns the raw URI and ignores the display text.
        /// </summary>
        protected override string PatchValue(string uriValue, string displayValueDisplayText) {
            return uriValue;
        }
    }

    public class XpfGridSparklineToolTipPD : ReadOnlyPropertyDescriptor {
        public static string PostFix = "_SparklineToolTip";

        readonly GridMultiDimensionalDataSource data;
        readonly string measureId;
        
        public XpfGridSparklineToolTipPD(GridMultiDimensionalDataSource data, string measureId) : base(measureId + PostFix) {
            this.data = data;
            this.measureId = measureId;
        }

        /// <summary>
        /// Each field reads a sibling property, named measureId followed by that postfix, from the
        /// grid data source's Properties, for the same component.
        /// </summary>
        public override object GetValue(object component) {
            return new XpfGridSparklineToolTipInfo() { 
                Start = GetDisplayText(component, GridMultiDimensionalDataSource.SparklineStartDisplayText),
                End = GetDisplayText(component, GridMultiDimensionalDataSource.SparklineEndDisplayText),
                Min = GetDisplayText(component, GridMultiDimensionalDataSource.SparklineMinDisplayText),
                Max = GetDisplayText(component, GridMultiDimensionalDataSource.SparklineMaxDisplayText)
            };
        }

        string GetDisplayText(object component, string postfix) {
            object value = data.Properties[measureId + postfix].GetValue(component);
            // A null value stays null rather than becoming an empty string.
            if(value == null)
                return null;
            return value.ToString();
        }

        public override Type PropertyType {
            get { return typeof(XpfGridSparklineToolTipInfo); }
        }
    }

    public class XpfGridSparklineToolTipInfo {
        public string Start { get; set; }
        public string End { get; set; }
        public string Min { get; set; }
        public string Max { get; set; }
    }
}
