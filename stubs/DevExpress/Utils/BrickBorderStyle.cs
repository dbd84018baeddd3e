// Stand-in for DevExpress.Utils.BrickBorderStyle: values the files use.
namespace DevExpress.Utils {
	public enum BrickBorderStyle { Center, Inset }
}
