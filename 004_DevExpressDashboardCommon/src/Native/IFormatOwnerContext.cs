// Own type of DashboardCommon, missing from the fragment: the owner told when a format changes.
namespace DevExpress.DashboardCommon.Native {
	public interface IFormatOwnerContext {
		void OnChanged();
	}
}
