// Own type of DashboardCommon, missing from the fragment: names a colour table (its dimension definitions, data source and data member).
using System.Collections.Generic;
namespace DevExpress.DashboardCommon.Native {
	public class ColorRepositoryKey {
		readonly List<DimensionDefinition> dimensionDefinitions;
		public ColorRepositoryKey(IEnumerable<DimensionDefinition> dimensionDefinitions) {
			this.dimensionDefinitions = new List<DimensionDefinition>(dimensionDefinitions ?? new DimensionDefinition[0]);
		}
		public List<DimensionDefinition> DimensionDefinitions { get { return dimensionDefinitions; } }
		public string DataSourceName { get; set; }
		public string DataMember { get; set; }
	}
}
