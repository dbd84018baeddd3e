/*
 * Supplies sunburst items and raises DataAdapterChanged when they change.
 */
using DevExpress.TreeMap;
using System.Collections.Generic;

namespace DevExpress.XtraTreeMap {
	public interface ISunburstDataAdapter {
		IEnumerable<ISunburstItem> Items { get; }
		event DataAdapterChangedEventHandler DataAdapterChanged;
	}
}
