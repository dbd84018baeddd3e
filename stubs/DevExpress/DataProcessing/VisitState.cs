// Stand-in for DevExpress.DataProcessing.VisitState: what a tree visitor does at a node: stop with a replacement or go on.
using System;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
namespace DevExpress.DataProcessing {
	public class VisitState {
		VisitState(CriteriaOperator result, bool stop) { Result = result; IsStop = stop; }
		public CriteriaOperator Result { get; }
		public bool IsStop { get; }
		public static VisitState Stop(CriteriaOperator result) { return new VisitState(result, true); }
		public static VisitState Continue(CriteriaOperator result) { return new VisitState(result, false); }
	}
}
