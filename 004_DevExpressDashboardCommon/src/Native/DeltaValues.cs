// Own 004 type (viewer data of a KPI element): only its name is used so far.
namespace DevExpress.DashboardCommon.Native {
	public class DeltaValues {
	}
}
