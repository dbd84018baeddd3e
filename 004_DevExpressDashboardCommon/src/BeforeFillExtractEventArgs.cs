/*
 * Carries an extract's file name and driver name to event handlers. Both properties are settable,
 * so a handler can change them.
 */
namespace DevExpress.DashboardCommon {
    using System;

    public class BeforeFillExtractEventArgs : EventArgs {
        public BeforeFillExtractEventArgs(string fileName, string extractDriverName) {
            ExtractDriverName = extractDriverName;
            FileName = fileName;
        }
        public string FileName { get; set; }
        public string ExtractDriverName { get; set; }
    }
}
