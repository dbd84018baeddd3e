/*
 * Exposes an element's group value as an untyped object.
 */
namespace DevExpress.XtraTreeMap.Native {
	public interface IGroupValueProvider {
		object GroupValue { get; }
	}
}
