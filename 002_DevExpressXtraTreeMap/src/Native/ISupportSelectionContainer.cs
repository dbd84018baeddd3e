/*
 * Gives selection code the items it can select, the group info manager, and a way to raise
 * selection changed.
 */
using System.Collections.Generic;
using DevExpress.TreeMap;

namespace DevExpress.XtraTreeMap.Native {
	public interface ISupportSelectionContainer {
		IEnumerable<IInteractiveElement> ActualItems { get; }
		GroupInfoManager GroupInfoManager { get; }
		void RaiseSelectionChanged();
	}
}
