/*
 * Is told when one of its styles changes.
 */
namespace DevExpress.XtraTreeMap.Native {
	public interface ITreeMapStyleOwner {
		void OnStyleChanged();
	}
}
