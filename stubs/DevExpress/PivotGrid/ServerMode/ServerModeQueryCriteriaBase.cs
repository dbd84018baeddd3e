// Stand-in for DevExpress.PivotGrid.ServerMode.ServerModeQueryCriteriaBase: the grouping of a server-mode query.
using System.Collections.Generic;
namespace DevExpress.PivotGrid.ServerMode {
	public class ServerModeQueryCriteriaBase {
		readonly List<CriteriaColumn> grouping = new List<CriteriaColumn>();
		public List<CriteriaColumn> Grouping { get { return grouping; } }
	}
}
