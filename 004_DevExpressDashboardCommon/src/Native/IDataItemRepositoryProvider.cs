/*
 * Exposes a DataItemRepository through a read-only property.
 */
namespace DevExpress.DashboardCommon.Native {
    public interface IDataItemRepositoryProvider {
        DataItemRepository DataItemRepository { get; }
    }
}
