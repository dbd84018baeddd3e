// Stand-in for DevExpress.XtraPivotGrid.Data.PivotGridData: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.XtraPivotGrid.Data {
	public class PivotGridData {
		public PivotGridFieldCollectionBase Fields { get; } = new PivotGridFieldCollectionBase();
		public PivotGridOptionsOLAP OptionsOLAP { get; } = new PivotGridOptionsOLAP();
		public DevExpress.Data.IPivotGridDataSource PivotDataSource { get; set; }
	}
}
