/*
 * Connection parameters for an XPO data source: a custom connection string passed to the base
 * type, plus the name of a connection string.
 */
using System.ComponentModel;
using DevExpress.DataAccess.ConnectionParameters;

namespace DevExpress.DashboardCommon
{
    public class XpoDataSourceConnectionParameters : CustomStringConnectionParameters
    {
        [
        Description("Gets or sets a name of a connection string used to establish a connection to the XPO (eXpress Persistent Objects)."),
        Localizable(false)]
        public string ConnectionStringName { get; set; }

        public XpoDataSourceConnectionParameters()
        {
        }

        /// <summary>
        /// Copies both the connection string and its name from the given data source. A null
        /// dataSource fails when its properties are read.
        /// </summary>
        internal XpoDataSourceConnectionParameters(DashboardXpoDataSource dataSource) : base(dataSource.ConnectionString)
        {
            ConnectionStringName = dataSource.ConnectionStringName;
        }
    }
}
