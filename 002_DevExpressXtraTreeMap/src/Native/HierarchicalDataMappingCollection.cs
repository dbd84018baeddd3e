/*
 * Collection of data mappings that forwards each mapping's property edits as a Changed collection
 * event. CollectionChanged listeners therefore rebuild when a mapping is edited, as well as when
 * one is added or removed.
 */
using System.ComponentModel;
using DevExpress.Utils;

namespace DevExpress.XtraTreeMap.Native {
	public abstract class DataMappingCollection<T> : NotificationCollection<T> where T : HierarchicalDataMapping {
		/// <summary>
		/// Each item must implement INotifyPropertyChanged; the cast throws otherwise.
		/// </summary>
		protected override void OnInsertComplete(int index, T value) {
			((INotifyPropertyChanged)value).PropertyChanged += new PropertyChangedEventHandler(ValuePropertyChanged);
			base.OnInsertComplete(index, value);
		}
		void ValuePropertyChanged(object sender, PropertyChangedEventArgs e) {
			RaiseCollectionChanged(new CollectionChangedEventArgs<T>(DevExpress.Utils.CollectionChangedAction.Changed, (T)sender));
		}
		protected override void OnRemoveComplete(int index, T value) {
			((INotifyPropertyChanged)value).PropertyChanged -= new PropertyChangedEventHandler(ValuePropertyChanged);
			base.OnRemoveComplete(index, value);
		}
		/// <summary>
		/// Clear detaches every handler itself, so cleared mappings stop raising events on this
		/// collection.
		/// </summary>
		protected override bool OnClear() {
			foreach (HierarchicalDataMapping mapping in this)
				((INotifyPropertyChanged)mapping).PropertyChanged -= new PropertyChangedEventHandler(ValuePropertyChanged);
			return base.OnClear();
		}
	}
	public class TreeMapDataMappingCollection : DataMappingCollection<TreeMapHierarchicalDataMapping> {
	}
	public class SunburstDataMappingCollection : DataMappingCollection<SunburstHierarchicalDataMapping> {
	}
}
