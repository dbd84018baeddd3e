/*
 * Serializes a dashboard SQL data source to and from XML on top of the base SQL serializer. After
 * the base writes or reads its element, the same element gets the component name, then the
 * calculated fields, then the data processing mode, in that order for both save and load. The name
 * and calculated-field controllers are fetched through their delegates on every call, so each save
 * or load uses whatever controller the delegate returns at that moment.
 */
using System;
using System.Xml.Linq;
using DevExpress.DataAccess.Native.Sql;
using DevExpress.DataAccess.Sql;
using DevExpress.XtraReports.Native;

namespace DevExpress.DashboardCommon.Native {
    public class DashboardSqlDataSourceSerializer : SqlDataSourceSerializer {
        public const DataProcessingMode DefaultDataProcessingMode = DataProcessingMode.Server;
        const string xmlDataProcessingMode = "DataProcessingMode";

        readonly Func<DataSourceComponentNameController> getComponentNameController;
        readonly Func<CalculatedFieldsController> getCalculatedFieldsController;

        /// <summary>
        /// The mode is written only when it differs from Server, so a Server source produces no
        /// attribute and the default is implied on load.
        /// </summary>
        public static void SaveDataProcessingMode(IDashboardDataSource dataSource, XElement element) {
            DataProcessingMode dataProcessingMode = dataSource.DataProcessingMode;
            if(dataProcessingMode != DataProcessingMode.Server)
                element.Add(
                    new XAttribute(xmlDataProcessingMode, dataProcessingMode)
                );
        }
        /// <summary>
        /// A missing attribute leaves the data source's current mode unchanged, so an element
        /// without it does not reset the mode to Server.
        /// </summary>
        public static void LoadDataProcessingMode(IDashboardDataSource dataSource, XElement element) {
            string enumString = XmlHelper.GetAttributeValue(element, xmlDataProcessingMode);
            if(enumString != null)
                dataSource.DataProcessingMode = XmlHelper.EnumFromString<DataProcessingMode>(enumString);
        }

        public DashboardSqlDataSourceSerializer(DashboardSqlDataSource sqlDataSource, Func<DataSourceComponentNameController> getComponentNameController, Func<CalculatedFieldsController> getCalculatedFieldsController) : base(sqlDataSource) {
            this.getCalculatedFieldsController = getCalculatedFieldsController;
            this.getComponentNameController = getComponentNameController;
        }

        public override XElement SaveToXml(IExtensionsProvider extensionProvider) {
            var element = base.SaveToXml(extensionProvider);
            getComponentNameController().SaveComponentNameToXml(element);
            getCalculatedFieldsController().SaveToXml(element);
            SaveDataProcessingMode((DashboardSqlDataSource)SqlDataSource, element);
            return element;
        }

        public override void LoadFromXml(XElement element, IExtensionsProvider extensionProvider) {
            base.LoadFromXml(element, extensionProvider);
            getComponentNameController().LoadComponentNameFromXml(element);
            getCalculatedFieldsController().LoadFromXml(element);
            LoadDataProcessingMode((DashboardSqlDataSource)SqlDataSource, element);
        }
    }
}
