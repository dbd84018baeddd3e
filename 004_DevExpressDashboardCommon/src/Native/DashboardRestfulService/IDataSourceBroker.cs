/*
 * Returns a dashboard data source wrapped in an IHolder, given fill events; the broker is itself
 * IDisposable.
 */
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    using System;
    using DevExpress.Utils.MVVM;

    public interface IDataSourceBroker : IDisposable {
        IHolder<IDashboardDataSource> Acquire(IFillDataSourceEventsProvider fillEvents);
    }
}
