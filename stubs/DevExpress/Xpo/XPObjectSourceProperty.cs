// Stand-in for DevExpress.Xpo.XPObjectSourceProperty: a named property of an XPO object source, given as an expression (Property) or as its text (PropertyString).
using DevExpress.Data.Filtering;
namespace DevExpress.Xpo {
	public class XPObjectSourceProperty {
		public string Name { get; set; }
		public CriteriaOperator Property { get; set; }
		public string PropertyString { get; set; }
	}
}
