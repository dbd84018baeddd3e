/*
 * Holds category labels such as Behavior, Data and Layout as internal string constants, so every
 * use shares one spelling. Each value equals its member name exactly.
 */
namespace DevExpress.DashboardCommon.Native {
    static class CategoryNames {
        public const string Behavior = "Behavior";
        public const string Data = "Data";
        public const string Connection = "Connection";
        public const string Format = "Format";
        public const string General = "General";
        public const string Interactivity = "Interactivity";
        public const string Layout = "Layout";
        public const string Style = "Style";
        public const string Elements = "Elements";
    }
}
