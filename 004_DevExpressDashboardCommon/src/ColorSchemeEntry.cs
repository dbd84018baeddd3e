// Own type of DashboardCommon, missing from the fragment: one entry of a dashboard colour scheme (data source, dimension values, measures and colour).
using System.Collections.Generic;
namespace DevExpress.DashboardCommon {
	public class ColorSchemeEntry {
		readonly List<ColorSchemeDimensionKey> dimensionKeys = new List<ColorSchemeDimensionKey>();
		string dataSourceName;
		public ColorSchemeEntry() { }
		public ColorSchemeEntry(string dataSourceName, string dataMember) {
			this.dataSourceName = dataSourceName;
			DataMember = dataMember;
		}
		public IDashboardDataSource DataSource { get; set; }
		public string DataSourceName { get { return DataSource != null ? DataSource.ComponentName : dataSourceName; } set { dataSourceName = value; } }
		public string DataMember { get; set; }
		public List<ColorSchemeDimensionKey> DimensionKeys { get { return dimensionKeys; } }
		public ColorSchemeMeasureKey MeasureKey { get; set; }
		public ColorDefinition ColorDefinition { get; set; }
	}
}
