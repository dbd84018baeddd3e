/*
 * Host control contract: data-loaded notification, Invoke and BeginInvoke of actions, logging by
 * method name, and typed service lookup.
 */
using System;

namespace DevExpress.DashboardCommon.Native {
    public interface IDashboardControl {
        void DataLoaded();
        void Invoke(Action action);
        void BeginInvoke(Action action);
        void Log(string methodName);
        T GetService<T>() where T : class;
    }
}
