/*
 * Supplies the combinations of coloring dimension values found in a DataStorage, together with a
 * fixed coloring scheme.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.DashboardCommon.Charts;
using DevExpress.DashboardCommon.Customization;
using DevExpress.DashboardCommon.DataProcessing;

namespace DevExpress.DashboardCommon.Native {
	public class StorageColoringValuesProvider : IColoringValuesProvider {
		readonly DataStorage dataStorage;
		readonly ColoringSchemeDefinition coloringScheme;
		readonly Dimension[] coloringDimensions;

		public StorageColoringValuesProvider(DataStorage dataStorage, ColoringSchemeDefinition coloringScheme, Dimension[] coloringDimensions) {
			this.dataStorage = dataStorage;
			this.coloringScheme = coloringScheme;
			this.coloringDimensions = coloringDimensions;
		}
		public ColoringSchemeDefinition GetColoringScheme() {
			return coloringScheme;
		}
		public IList<object[]> GetColoringValues(ColorRepositoryKey repositoryKey) {
			List<object[]> coloringValues = new List<object[]>();
			if(!dataStorage.IsEmpty) {
				// Dimensions that share a definition collapse to one column, keeping the first.
				// For example, three dimensions where two share a definition yield two columns,
				// each looked up by unique id.
				List<StorageColumn> dataColumns = coloringDimensions
					.GroupBy(dim => dim.GetDimensionDefinition())
					.Select(group => group.First())
					.Select(d => dataStorage.GetColumn(d.GetUniqueId()))
					.ToList();
				if(dataColumns.Count != 0) {
					// Reads rows from the storage slice with the most key columns and emits one
					// value array per row, in column order. An empty storage or an empty column
					// list gives an empty list.
					foreach(StorageRow dataRow in dataStorage.OrderByDescending(s => s.KeyColumns.Count()).First()) {
						object[] dimensions = new object[dataColumns.Count];
						for(int i = 0; i < dimensions.Length; i++)
							dimensions[i] = dataRow[dataColumns[i]].MaterializedValue;
						coloringValues.Add(dimensions);
					}
				}
			}
			return coloringValues;
		}
	}
}
