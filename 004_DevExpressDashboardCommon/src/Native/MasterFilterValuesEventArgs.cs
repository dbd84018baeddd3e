/*
 * Carries to handlers the master filter rows just set, each an array of dimension values.
 */
using System;
using System.Collections.Generic;
namespace DevExpress.DashboardCommon.Native {
	public class MasterFilterValuesEventArgs : EventArgs {
		public List<object[]> SelectedValues { get; }
		public MasterFilterValuesEventArgs(List<object[]> selectedValues) {
			SelectedValues = selectedValues;
		}
	}
}
