/*
 * Extension methods that set and read the Handled flag of CustomExportEventArgs through method
 * calls.
 */
namespace DevExpress.DashboardCommon.Native {
    public static class CustomExportExtensions {
        public static void SetHandled(this CustomExportEventArgs args, bool value) {
            args.Handled = value;
        }
        public static bool GetHandled(this CustomExportEventArgs args) {
            return args.Handled;
        }
    }
}
