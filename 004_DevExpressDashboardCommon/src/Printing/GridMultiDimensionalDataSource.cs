// Own type of DashboardCommon, missing from the fragment: values the files use.
namespace DevExpress.DashboardCommon.Printing {
	public enum GridMultiDimensionalDataSource { DisplayTextPostfix, SparklineEndDisplayText, SparklineMaxDisplayText, SparklineMinDisplayText, SparklineStartDisplayText }
}
