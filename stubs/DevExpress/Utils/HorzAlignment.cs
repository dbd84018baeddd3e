// Stand-in for DevExpress.Utils.HorzAlignment: values the files use.
namespace DevExpress.Utils {
	public enum HorzAlignment { Far }
}
