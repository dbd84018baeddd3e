// Stand-in for DevExpress.DataProcessing.SummaryAggregationModel: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataProcessing {
	public class SummaryAggregationModel {
	}
}
