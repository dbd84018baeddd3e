// Stand-in for DevExpress.Data.SubstituteSortInfoEventArgs: lets a sort client replace the sort settings.
namespace DevExpress.Data {
	public class SubstituteSortInfoEventArgs : System.EventArgs {
	}
}
