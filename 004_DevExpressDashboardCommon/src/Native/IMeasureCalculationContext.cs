// Own type of DashboardCommon, missing from the fragment: where a calculation reports its changes.
namespace DevExpress.DashboardCommon.Native {
	public interface IMeasureCalculationContext {
		IChangeService ChangeService { get; }
	}
}
