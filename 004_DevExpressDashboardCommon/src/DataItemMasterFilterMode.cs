// Own type of DashboardCommon, missing from the fragment: how a data item filters other items.
namespace DevExpress.DashboardCommon {
	public enum DataItemMasterFilterMode { None, Single, Multiple }
}
