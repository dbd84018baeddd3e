/*
 * Shared integer sizes for title, caption and padding space in exported dashboard layouts.
 */
namespace DevExpress.DashboardCommon.Native {
    public static class DashboardExportConstants {
        public const int DashboardTitleHeight = 40;
        public const int ItemCaptionHeight = 30;
        public const int ItemPadding = 5;
        public const int GroupPadding = 15;
    }
}
