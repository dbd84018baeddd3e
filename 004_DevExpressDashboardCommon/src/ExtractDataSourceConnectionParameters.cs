/*
 * A concrete class for extract connection parameters that adds no members. Each constructor hands
 * the file and driver names to the base class, and the one-argument form uses an empty driver
 * name.
 */
namespace DevExpress.DashboardCommon {
    using System;
    using DevExpress.Utils;

    public class ExtractDataSourceConnectionParameters : ExtractDataSourceConnectionParametersBase {
        public ExtractDataSourceConnectionParameters() {
        }

        public ExtractDataSourceConnectionParameters(string fileName) : base(fileName, String.Empty) {
        }

        public ExtractDataSourceConnectionParameters(string fileName, string driverName)
            : base(fileName, driverName) {
                
        }
    }
}
