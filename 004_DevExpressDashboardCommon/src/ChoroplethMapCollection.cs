/*
 * Holds choropleth maps and serializes them as a Maps list through the choropleth map repository.
 */
using DevExpress.DashboardCommon.Native;

namespace DevExpress.DashboardCommon {
	public class ChoroplethMapCollection : DataItemContainerCollection<ChoroplethMap> {
		public ChoroplethMapCollection()
			: base() {
			XmlSerializer = new RepositoryItemListXmlSerializer<ChoroplethMap>("Maps", XmlRepository.ChoroplethMapRepository);
		}
	}
}
