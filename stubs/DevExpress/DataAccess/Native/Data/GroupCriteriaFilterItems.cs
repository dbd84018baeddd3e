// Stand-in for DevExpress.DataAccess.Native.Data.GroupCriteriaFilterItems: the filter items of a pivot field group.
using DevExpress.Data.Filtering;
using DevExpress.XtraPivotGrid.Data;
namespace DevExpress.DataAccess.Native.Data {
	public class GroupCriteriaFilterItems : PivotFilterItemsBase {
		public GroupCriteriaFilterItems(PivotGridData data, PivotGridFieldBase field, CriteriaOperator filter) : base(data, field, filter) { }
	}
}
