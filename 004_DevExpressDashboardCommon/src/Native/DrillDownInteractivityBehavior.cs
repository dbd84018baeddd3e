/*
 * Interactivity behavior used only for drill-down. The drill-up button is always visible and
 * drill-down is always enabled, so interactivity is available exactly when CanPerformDrillDown
 * allows it. Clicks and double clicks drill into the clicked value, and axis points map to their
 * unique value.
 */
using System.Collections;
using System.Collections.Generic;
using DevExpress.DashboardCommon.ViewModel;

namespace DevExpress.DashboardCommon.Native {
	public class DrillDownInteractivityBehavior : InteractivityBehavior {
		public override bool IsDrillUpButtonVisible {
			get { return true; }
		}
		protected override bool IsDrillDownEnabled {
			get { return true; }
		}
		public override bool IsInteractivityEnabled {
			get { return CanPerformDrillDown; }
		}
		public DrillDownInteractivityBehavior(IInteractivityClient interactivityClient, string itemComponentName,
				string itemName, IList<Dimension> interactivityDimensions, string[] targetAxis, IElementContainer elementContainer) :
			base(interactivityClient, itemComponentName, itemName, interactivityDimensions, targetAxis, elementContainer) {
		}
		public override void ProcessMouseClick(List<object[]> values) {
			// Drills into the first value of the first row, so values must hold at least one
			// non-empty row.
			DrillDown(values[0][0], true);
		}
		public override void ProcessMouseDoubleClick(object value) {
			// The double-click value must be an object[] holding the whole value path. The element
			// at the current DrillDownLevel is the one drilled into.
			object[] values = (object[])value;
			DrillDown(values[DrillDownLevel], true);
		}
		public override IList GetActualDimensionValues(DevExpress.DashboardCommon.ViewerData.AxisPoint axisPoint) {
			// A null axis point yields null rather than an empty list.
			if (axisPoint == null)
				return null;
			return new object[] { axisPoint.UniqueValue };
		}
	}
}
