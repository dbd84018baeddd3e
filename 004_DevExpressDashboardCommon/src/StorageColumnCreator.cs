/*
 * Turns a data-flow storage column into an in-memory typed column of T. It allocates a vector
 * sized to recordsCount, fills it with one Next call on a materialized flow, and wraps the
 * vector's data under the given name.
 */
namespace DevExpress.DashboardCommon {
    using DevExpress.DataAccess.Native.DataFederation;
    using DevExpress.DataProcessing;
    using DevExpress.DataProcessing.InMemoryDataProcessor;

    internal class StorageColumnCreator<T> : IStorageColumnCreator
    {
        public TypedColumn CreateColumn(IDataFlowStorageColumn column, string name, int recordsCount)
        {
            DataVector<T> target = DataVectorBase.New<T>(recordsCount);
            IDataFlow<T> item = column.CreateMaterializedFlow<T>();
            item.Next(target);
            return new ArrayTypedColumn<T>(name, target.Data);
        }
    }
}
