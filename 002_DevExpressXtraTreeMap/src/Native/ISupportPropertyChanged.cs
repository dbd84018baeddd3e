/*
 * Change pair: PropertyChanging before an edit, and PropertyChanged after it with the kind of
 * update.
 */
namespace DevExpress.XtraTreeMap.Native {
	public interface ISupportPropertyChanged {
		void PropertyChanged(UpdateType updateType);
		void PropertyChanging();
	}
}
