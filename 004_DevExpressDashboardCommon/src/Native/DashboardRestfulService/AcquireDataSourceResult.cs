/*
 * Pairs a holder of a dashboard data source with a caller-supplied time marker; Value reads
 * through to the wrapped holder on each access, and Dispose passes disposal on to that holder.
 */
using System;

namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    public class AcquireDataSourceResult : IHolder<IDashboardDataSource>, IDisposable {
        IHolder<IDashboardDataSource> innerHolder;
        public IDashboardDataSource Value {
            get { return innerHolder.Value; }
        }
        public long TimeMarker { get; private set; }

        public AcquireDataSourceResult(IHolder<IDashboardDataSource> innerHolder, long timeMarker) {
            this.innerHolder = innerHolder;
            TimeMarker = timeMarker;
        }

        public void Dispose() {
            innerHolder.Dispose();
        }
    }
}
