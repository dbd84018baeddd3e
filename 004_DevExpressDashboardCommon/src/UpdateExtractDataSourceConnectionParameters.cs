/*
 * A second concrete subclass of the extract connection base, with the same shape. It only forwards
 * the file and driver names, using an empty driver name when only the file is given.
 */
namespace DevExpress.DashboardCommon {
    using System;
    using DevExpress.Utils;

    public class UpdateExtractDataSourceConnectionParameters : ExtractDataSourceConnectionParametersBase {
        /// <summary>
        /// Leaves FileName and DriverName null.
        /// </summary>
        public UpdateExtractDataSourceConnectionParameters() {
        }

        public UpdateExtractDataSourceConnectionParameters(string fileName) : base(fileName, String.Empty) {
        }

        public UpdateExtractDataSourceConnectionParameters(string fileName, string driverName)
            : base(fileName, driverName) {

        }
    }
}
