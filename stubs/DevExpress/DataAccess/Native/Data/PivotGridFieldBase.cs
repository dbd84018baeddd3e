// Stand-in for DevExpress.DataAccess.Native.Data.PivotGridFieldBase: a pivot field (field name, name, area, the fields of its group).
using System.Collections.Generic;
using DevExpress.XtraPivotGrid;
namespace DevExpress.DataAccess.Native.Data {
	public class PivotGridFieldBase {
		public PivotGridFieldBase() { }
		public PivotGridFieldBase(string fieldName, PivotArea area) {
			FieldName = fieldName;
			Area = area;
		}
		public string FieldName { get; set; }
		public string Name { get; set; }
		public PivotArea Area { get; set; }
		public IList<PivotGridFieldBase> Group { get; set; }
	}
}
