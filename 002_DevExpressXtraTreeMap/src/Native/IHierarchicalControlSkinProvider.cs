/*
 * Extends the skin provider with a flag that tells whether a skin is active.
 */
using DevExpress.Skins;


namespace DevExpress.XtraTreeMap.Native {
	public interface IHierarchicalControlSkinProvider : ISkinProvider {
		bool IsSkinActive { get; }
	}
}
