// Stand-in for DevExpress.Utils.VertAlignment: values the files use.
namespace DevExpress.Utils {
	public enum VertAlignment { Center }
}
