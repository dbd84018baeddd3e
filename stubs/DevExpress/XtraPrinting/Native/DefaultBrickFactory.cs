// Stand-in for DevExpress.XtraPrinting.Native.DefaultBrickFactory<T>: makes a new brick of type T.
namespace DevExpress.XtraPrinting.Native {
	public class DefaultBrickFactory<T> : IBrickFactory where T : Brick, new() {
	}
}
