/*
 * Lists the JSON token names treated as collections for federation data sources; only Context.
 */
namespace DevExpress.DashboardCommon.Native
{
    internal static class DashboardFederationDataSourceJsonSerializer
    {
        public static string[] CollectionTokens = new string[] { "Context" };
    }
}
