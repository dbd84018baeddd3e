// Own type of DashboardCommon, missing from the fragment: grid rows over multidimensional data with their property descriptors.
using System.ComponentModel;
namespace DevExpress.DashboardCommon.Viewer {
	public class GridMultiDimensionalDataSource {
		public const string DisplayTextPostfix = "_DisplayText";
		public const string SparklineStartDisplayText = "_SparklineStart";
		public const string SparklineEndDisplayText = "_SparklineEnd";
		public const string SparklineMinDisplayText = "_SparklineMin";
		public const string SparklineMaxDisplayText = "_SparklineMax";
		public PropertyDescriptorCollection Properties { get; } = new PropertyDescriptorCollection(null);
	}
}
