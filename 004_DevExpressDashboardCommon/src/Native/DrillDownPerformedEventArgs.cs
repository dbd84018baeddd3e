/*
 * Carries the outcome of a drill step to DrillDownPerformed handlers: the drill path values, the
 * same values as a one-row dataset, whether the step went up, and a raise flag.
 */
using System;
using System.Collections.Generic;
using DevExpress.DashboardCommon.Data;
namespace DevExpress.DashboardCommon.Native {
	public class DrillDownPerformedEventArgs : EventArgs {
		public IEnumerable<object> DrillDownValues { get; }
		public DashboardDataSet DrillDownDataSet { get; }
		public bool IsDrillUp { get; }
		public bool RaiseEvent { get; }
		public DrillDownPerformedEventArgs(IEnumerable<object> drillDownValues, DashboardDataSet drillDownDataSet, bool isDrillUp, bool raiseEvent) {
			DrillDownValues = drillDownValues;
			DrillDownDataSet = drillDownDataSet;
			IsDrillUp = isDrillUp;
			RaiseEvent = raiseEvent;
		}
	}
}
