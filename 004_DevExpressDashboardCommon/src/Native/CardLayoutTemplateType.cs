/*
 * Names the card layout templates: four predefined arrangements plus a Custom option.
 */
namespace DevExpress.DashboardCommon.Native {
    public enum CardLayoutTemplateType {
        Stretched,
        Centered,
        Lightweight,
        Compact,
        Custom
    }
}
