// Own type of DashboardCommon, missing from the fragment: values the files use.
namespace DevExpress.DashboardCommon {
	public enum DataProcessingMode { Client, Server }
}
