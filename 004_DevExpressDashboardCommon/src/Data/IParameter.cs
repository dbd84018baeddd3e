// Own type of DashboardCommon, missing from the fragment: a dashboard parameter as the data layer sees it (a DevExpress.Data parameter).
namespace DevExpress.DashboardCommon.Data {
	public interface IParameter : DevExpress.Data.IParameter {
	}
}
