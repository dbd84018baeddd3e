/*
 * Internal contract for assigning another T into this instance.
 */
namespace DevExpress.DashboardCommon.Native {
    interface IAssignable<T> {
        void Assign(T other);
    }
}
