/*
 * A treemap click that yields more than one value row sets the master filter directly with all
 * rows; otherwise the base click handling applies.
 */
using System.Collections.Generic;
using DevExpress.DashboardCommon.Services;
using DevExpress.DashboardWin.Services;

namespace DevExpress.DashboardCommon.Native {
	public class TreemapInteractivityController : InteractivityController {
		public TreemapInteractivityController(string[] targetAxis, IInteractivityClient interactivityClient, DataDashboardItem dataDashboardItem) 
			: base(targetAxis, interactivityClient, dataDashboardItem) { }
		public override void ProcessMouseClick(List<object[]> values) {
			if(values.Count > 1)
				SetMasterFilter(values);
			else
				base.ProcessMouseClick(values);
		}
	}
}
