/*
 * Data source schema with calculated field expressions, a filter string, a flag for multiple data
 * members, and a flag for appending the source filter to slice queries.
 */
namespace DevExpress.DashboardCommon.Native {
    public interface IDataSourceMetadata : IDataSourceSchema, ICalculatedFieldsExpressionsProvider {
        string Filter { get; }
        bool ContainsMultipleDataMembers { get; }
        bool NeedToAppendDataSourceFilterToSliceQuery { get; }
    }
}
