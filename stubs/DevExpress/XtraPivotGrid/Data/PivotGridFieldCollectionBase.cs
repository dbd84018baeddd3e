// Stand-in for DevExpress.XtraPivotGrid.Data.PivotGridFieldCollectionBase: the fields of a pivot grid, added by field name and area, found by name or field name.
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.DataAccess.Native.Data;
namespace DevExpress.XtraPivotGrid.Data {
	public class PivotGridFieldCollectionBase : Collection<PivotGridFieldBase> {
		public PivotGridFieldBase Add(string fieldName, PivotArea area) {
			PivotGridFieldBase field = new PivotGridFieldBase(fieldName, area);
			Add(field);
			return field;
		}
		public PivotGridFieldBase this[string name] {
			get { return this.FirstOrDefault(f => f.Name == name) ?? this.FirstOrDefault(f => f.FieldName == name); }
		}
	}
}
