/*
 * Read-only indexer mapping a key to a value.
 */
namespace DevExpress.DashboardCommon.Native {
    public interface IAssocArray<TKey, TValue> {
        TValue this[TKey index] { get; }
    }
}
