/*
 * Receives selection-changed notifications along with their event arguments.
 */
namespace DevExpress.XtraTreeMap.Native {
	public interface ITreeMapEventsListener {
		void OnSelectionChanged(SelectionChangedEventArgs e);
	}
}
