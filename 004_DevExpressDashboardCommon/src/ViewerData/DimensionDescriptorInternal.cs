// Own type of DashboardCommon, missing from the fragment: the inner description of a dimension: its value format.
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon.ViewerData {
	public class DimensionDescriptorInternal {
		public string ID { get; set; }
		public ValueFormatViewModel Format { get; set; } = new ValueFormatViewModel();
	}
}
