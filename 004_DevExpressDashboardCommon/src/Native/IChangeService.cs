/*
 * Pairs a Changed event with an OnChanged method taking ChangedEventArgs.
 */
using System;

namespace DevExpress.DashboardCommon.Native {
    public interface IChangeService {
        event EventHandler<ChangedEventArgs> Changed;
        void OnChanged(ChangedEventArgs e);
    }
}
