// Own type of DashboardCommon, missing from the fragment: the metadata of multidimensional data, made from its transfer form.
namespace DevExpress.DashboardCommon.ViewerData {
	public class MultiDimensionalMetadata {
		public MultiDimensionalMetadata(MultiDimensionalMetadataDTO dto) {
			DTO = dto;
		}
		public MultiDimensionalMetadataDTO DTO { get; private set; }
	}
}
