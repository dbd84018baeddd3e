// Stand-in for DevExpress.PivotGrid.ServerMode.ServerModeQueryCriteria: the members the parts call.
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using System;
using System.Collections.Generic;
namespace DevExpress.PivotGrid.ServerMode {
	public class ServerModeQueryCriteria : ServerModeQueryCriteriaBase {
		readonly List<CriteriaColumn> aggregates = new List<CriteriaColumn>();
		public List<CriteriaColumn> Aggregates { get { return aggregates; } }
		public List<SortingColumn> Sort { get; } = new List<SortingColumn>();
		public CriteriaOperator Filter { get; set; }
		public int SkipSelectedRecords { get; set; }
		public int TopSelectedRecords { get; set; }
		public bool TopValuePercent { get; set; }
	}
}
