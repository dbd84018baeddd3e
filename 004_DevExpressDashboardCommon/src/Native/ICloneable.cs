/*
 * Internal generic clone contract returning a typed T.
 */
namespace DevExpress.DashboardCommon.Native {
    interface ICloneable<T> {
        T Clone();
    }
}
