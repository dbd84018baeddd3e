/*
 * Supplies a localized description for a point label content value. The text is looked up each
 * time Description is read.
 */
using System.ComponentModel;
using DevExpress.DashboardCommon.Localization;

namespace DevExpress.DashboardCommon.Native {
    /// <summary>
    /// Meant for enum fields: the content value it carries picks the localized description.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Field)]
    public class PointLabelDescriptionAttribute : DescriptionAttribute {
        readonly PointLabelContentTypeEx contentValue;
        public PointLabelContentTypeEx ContentValue { get { return contentValue; } }
        public override string Description {
            get {
                // Only the single values None, Argument, SeriesName, Value and Percent have texts.
                // Combined flags and any other value give null.
                switch (contentValue) {
                    case PointLabelContentTypeEx.None:
                        return DashboardLocalizer.GetString(DashboardStringId.PointLabelContentTypeNone);
                    case PointLabelContentTypeEx.Argument:
                        return DashboardLocalizer.GetString(DashboardStringId.PointLabelContentTypeArgument);
                    case PointLabelContentTypeEx.SeriesName:
                        return DashboardLocalizer.GetString(DashboardStringId.PointLabelContentTypeSeriesName);
                    case PointLabelContentTypeEx.Value:
                        return DashboardLocalizer.GetString(DashboardStringId.PointLabelContentTypeValue);
                    case PointLabelContentTypeEx.Percent:
                        return DashboardLocalizer.GetString(DashboardStringId.PointLabelContentTypePercent);
                    default:
                        return null;
                }
            }
        }
        public PointLabelDescriptionAttribute(PointLabelContentTypeEx contentValue) {
            this.contentValue = contentValue;
        }
    }
}
