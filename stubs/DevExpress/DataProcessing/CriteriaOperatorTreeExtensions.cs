// Stand-in for DevExpress.DataProcessing.CriteriaOperatorTreeExtensions: maps the nodes of one kind in a criteria, and lists them.
using System.Collections.Generic;
using DevExpress.Data.Filtering;
namespace DevExpress.DataProcessing {
	public static class CriteriaOperatorTreeExtensions {
		public static CriteriaOperator RootToLeafMap<T>(this CriteriaOperator criteria, System.Func<T, VisitState> map) where T : CriteriaOperator {
			return new CriteriaTreeMapper<T>(map).Process(criteria);
		}
		public static IEnumerable<T> Enumerate<T>(this CriteriaOperator criteria) where T : CriteriaOperator {
			List<T> nodes = new List<T>();
			new CriteriaTreeMapper<T>(node => { nodes.Add(node); return VisitState.Continue(node); }).Process(criteria);
			return nodes;
		}
	}
}
