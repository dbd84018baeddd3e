/*
 * Keeps the function name exceptdimension as an internal constant for use within the assembly.
 */
namespace DevExpress.DashboardCommon.Native {
    public static class DashboardWindowExcludeFunction {
        internal const string FunctionName = "exceptdimension";
    }
}
