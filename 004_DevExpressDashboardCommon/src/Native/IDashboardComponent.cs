/*
 * Dashboard component combining IComponent, IDisposable and ISupportInitialize, with ComponentName
 * and Name strings and a NameChanging event.
 */
using System;
using System.ComponentModel;

namespace DevExpress.DashboardCommon.Native {
    public interface IDashboardComponent : IComponent, IDisposable, ISupportInitialize {
        string ComponentName { get; set; }
        string Name { get; set; }
        event EventHandler<NameChangingEventArgs> NameChanging;
    }
}
