// Own type of DashboardCommon (second half of XmlRepository): the registry of choropleth map kinds; the map kinds register themselves here.
namespace DevExpress.DashboardCommon.Native {
	public static partial class XmlRepository {
		public static readonly XmlRepository<ChoroplethMap> ChoroplethMapRepository = new XmlRepository<ChoroplethMap>();
	}
}
