/*
 * Connects federation data sources to the generic dashboard data source serializer. Load and save
 * are forwarded to the data source itself, with the context passed on as a service provider.
 */
namespace DevExpress.DashboardCommon.Native
{
    using DevExpress.Data.Filtering;
    using System;
    using System.Xml.Linq;

    internal class FederationDataSourceXmlSerializer : DataSourceXmlSerializer<DashboardFederationDataSource>
    {
        public FederationDataSourceXmlSerializer(string name) : base(name)
        {
        }

        /// <summary>
        /// A context that is not an IServiceProvider becomes null, so loading goes ahead without
        /// provider services.
        /// </summary>
        protected override void LoadFromXmlInternal(XElement element, IDashboardDataSource dataSource, object context)
        {
            ((DashboardFederationDataSource) dataSource).LoadFromXml(element, context as IServiceProvider);
        }

        public override XElement SaveToXml(IDashboardDataSource obj, object context) => 
            ((DashboardFederationDataSource) obj).SaveToXml(context as IServiceProvider);
    }
}
