/*
 * Exposes the deepest hierarchy level that is shown.
 */
namespace DevExpress.XtraTreeMap.Native {
	public interface IMaxVisibleLevelProvider {
		int MaxVisibleLevel { get; }
	}
}
