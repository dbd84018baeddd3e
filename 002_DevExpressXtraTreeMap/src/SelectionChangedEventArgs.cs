/*
 * Arguments of SelectionChanged: the selected source items and the selected groups.
 */
using System;
using System.Collections;

namespace DevExpress.XtraTreeMap {
	public class SelectionChangedEventArgs : EventArgs {
		public SelectionChangedEventArgs(IList selectedItems, SelectedGroupCollection selectedGroups) {
			SelectedItems = selectedItems;
			SelectedGroups = selectedGroups;
		}
		public IList SelectedItems { get; private set; }
		public SelectedGroupCollection SelectedGroups { get; private set; }
	}
}
