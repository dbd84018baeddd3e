/*
 * Map variant of the controller: a click carrying more than one row sets the master filter with
 * all of them directly, while a click with one row or none goes through the usual behavior
 * handling.
 */
using System.Collections.Generic;

namespace DevExpress.DashboardCommon.Native {
    public class MapInteractivityController : InteractivityController {
        public MapInteractivityController(string[] targetAxis, IInteractivityClient interactivityClient, DataDashboardItem dataDashboardItem) : base(targetAxis, interactivityClient, dataDashboardItem){
        }
        public override void ProcessMouseClick(List<object[]> values) {
            if(values.Count > 1)
                SetMasterFilter(values);
            else
                base.ProcessMouseClick(values);
        }
    }
}
