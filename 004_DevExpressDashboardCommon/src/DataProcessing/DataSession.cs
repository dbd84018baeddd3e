// Own type of DashboardCommon, missing from the fragment: the data session's query helpers that the calculated-field type resolver calls. Patching the aggregates of a server-side query belongs to the data processing engine, which is not rebuilt here: the call throws.
using System;
using DevExpress.DataProcessing;
namespace DevExpress.DashboardCommon.DataProcessing {
	public class DataSession {
		public static SliceDataQuery CreateNewQueryWithPatchedAggr(SliceDataQuery serverSideQuery) {
			throw new NotSupportedException("Patching the aggregates of a server-side query needs the data processing engine, which is not part of this build.");
		}
	}
}
