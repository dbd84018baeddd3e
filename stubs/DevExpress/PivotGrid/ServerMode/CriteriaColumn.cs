// Stand-in for DevExpress.PivotGrid.ServerMode.CriteriaColumn: a named criteria of a server-mode query (a grouping or an aggregate).
using DevExpress.Data.Filtering;
namespace DevExpress.PivotGrid.ServerMode {
	public class CriteriaColumn {
		public CriteriaColumn(CriteriaOperator criteria, string name) {
			Criteria = criteria;
			Name = name;
		}
		public CriteriaOperator Criteria { get; set; }
		public string Name { get; set; }
		public static string GetDataName(int index) { return "Data" + index.ToString(System.Globalization.CultureInfo.InvariantCulture); }
	}
}
