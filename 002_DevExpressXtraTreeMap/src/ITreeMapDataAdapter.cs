/*
 * Supplies tree-map items and raises DataAdapterChanged when they change.
 */
using DevExpress.TreeMap;
using System.Collections.Generic;
namespace DevExpress.XtraTreeMap {
	public interface ITreeMapDataAdapter {
		IEnumerable<ITreeMapItem> Items { get; }
		event DataAdapterChangedEventHandler DataAdapterChanged;
	}
}
