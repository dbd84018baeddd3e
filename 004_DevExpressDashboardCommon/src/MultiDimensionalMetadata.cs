// Own type of DashboardCommon, missing from the fragment: the metadata of multidimensional data, made from its transfer form: the dimension descriptors by axis and the pivot axis names.
using System.Collections.Generic;
namespace DevExpress.DashboardCommon {
	public class MultiDimensionalMetadata {
		public MultiDimensionalMetadata(MultiDimensionalMetadataDTO dto) {
			DTO = dto ?? new MultiDimensionalMetadataDTO();
		}
		public MultiDimensionalMetadataDTO DTO { get; private set; }
		public IDictionary<string, DimensionDescriptorInternalCollection> DimensionDescriptors { get { return DTO.DimensionDescriptors; } }
		public string PivotColumnAxisName { get { return DTO.PivotColumnAxisName; } }
		public string PivotRowAxisName { get { return DTO.PivotRowAxisName; } }
	}
}
