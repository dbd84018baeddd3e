/*
 * Holds an extract file's name and driver name as connection parameters. The constructors only
 * store these two values, and the one-argument form passes an empty driver name.
 */
namespace DevExpress.DashboardCommon {
    using DevExpress.Data.Filtering;
    using DevExpress.DataAccess.Native.Excel;
    using DevExpress.DataAccess.ConnectionParameters;
    using DevExpress.Xpo.Helpers;

    public abstract class ExtractDataSourceConnectionParametersBase : DataConnectionParametersBase {
        public string FileName { get; set; }
        public string DriverName { get; set; }

        /// <summary>
        /// Leaves FileName and DriverName null.
        /// </summary>
        protected ExtractDataSourceConnectionParametersBase() {
        }

        protected ExtractDataSourceConnectionParametersBase(string fileName) : this(fileName, string.Empty) {
        }

        protected ExtractDataSourceConnectionParametersBase(string fileName, string driverName) {
            FileName = fileName;
            DriverName = driverName;
        }

        internal override void Assign(IConnectionPage source) {
        }
    }
}
