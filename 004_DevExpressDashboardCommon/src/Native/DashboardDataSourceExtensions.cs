// Own type of DashboardCommon, missing from the fragment: saves a dashboard data source with the serializer registered for its kind.
using System.Xml.Linq;
namespace DevExpress.DashboardCommon.Native {
	public static class DashboardDataSourceExtensions {
		public static XElement SaveToXml(this IDashboardDataSource dataSource) {
			var serializer = XmlRepository.DataSourceRepository.GetSerializer(dataSource);
			return serializer != null ? serializer.SaveToXml(dataSource) : null;
		}
	}
}
