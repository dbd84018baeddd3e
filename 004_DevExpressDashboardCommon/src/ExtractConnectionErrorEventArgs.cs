/*
 * Reports an extract connection failure to handlers. DataSourceName and Exception are fixed at
 * construction, while Handled, Cancel, FileName and DriverName can be set by handlers.
 */
namespace DevExpress.DashboardCommon {
    using System;

    public class ExtractConnectionErrorEventArgs : EventArgs {
        public bool Handled { get; set; }
        public bool Cancel { get; set; }
        public string DataSourceName { get; private set; }
        public Exception Exception { get; private set; }
        public string FileName { get; set; }
        public string DriverName { get; set; }
        public ExtractConnectionErrorEventArgs(string dataSourceName, Exception exception, string fileName, string extractDriverName) 
        {
            DataSourceName = dataSourceName;
            Exception = exception;
            FileName = fileName;
            // The constructor's extractDriverName argument is stored as DriverName.
            DriverName = extractDriverName;
        }
    }
}
