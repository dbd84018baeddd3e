// Stand-in for DevExpress.PivotGrid.ServerMode.OperationGraph.FlagedTableOperationPatcherBase: an operation patcher that records whether it changed anything.
using System;
using System.Collections.Generic;
namespace DevExpress.PivotGrid.ServerMode.OperationGraph {
	public class FlagedTableOperationPatcherBase : OperationPatcherBase {
		public bool HasPatches { get; private set; }
		protected void SetHasPatches() { HasPatches = true; }
	}
}
