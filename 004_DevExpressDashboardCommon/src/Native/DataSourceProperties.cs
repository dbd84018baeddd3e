/*
 * Marks a properties object as OLAP and carries the data source whose processing mode changed. The
 * event arguments can only be built from an SQL or an XPO dashboard data source.
 */
using System;
using DevExpress.DataAccess.Native.Sql;

namespace DevExpress.DashboardCommon.Native {
    public class OlapDataSourceProperties : DataSourceProperties {
        public override bool IsOlap { get { return true; } }
        public OlapDataSourceProperties(IDashboardDataSource dataSource) : base(dataSource) {
        }
    }
    public class DataProcessingModeChangedEventArgs : EventArgs {
        public IDashboardDataSource DataSource { get; private set; }
        public DataProcessingModeChangedEventArgs(DashboardSqlDataSource dataSource) {
            DataSource = dataSource;
        }
        public DataProcessingModeChangedEventArgs(DashboardXpoDataSource dataSource) {
            DataSource = dataSource;
        }
    }
}
