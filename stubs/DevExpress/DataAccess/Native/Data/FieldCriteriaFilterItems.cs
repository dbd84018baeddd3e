// Stand-in for DevExpress.DataAccess.Native.Data.FieldCriteriaFilterItems: the filter items of a single pivot field.
using DevExpress.Data.Filtering;
using DevExpress.XtraPivotGrid.Data;
namespace DevExpress.DataAccess.Native.Data {
	public class FieldCriteriaFilterItems : PivotFilterItemsBase {
		public FieldCriteriaFilterItems(PivotGridData data, PivotGridFieldBase field, bool showOnlyAvailableItems, bool deferUpdates, bool showBlanks, CriteriaOperator filter) : base(data, field, filter) { }
	}
}
