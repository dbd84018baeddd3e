// Stand-in for DevExpress.DataAccess.Native.Data.PivotFilterItemsBase: the filter items of one pivot field: made fresh or taken from a previous state, handed out per branch.
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using DevExpress.PivotGrid.CriteriaVisitors;
using DevExpress.XtraPivotGrid.Data;
namespace DevExpress.DataAccess.Native.Data {
	public class PivotFilterItemsBase : IFilterValues {
		readonly List<PivotGridFilterItem> items = new List<PivotGridFilterItem>();
		public PivotFilterItemsBase() { }
		public PivotFilterItemsBase(PivotGridData data, PivotGridFieldBase field, CriteriaOperator filter) {
			Data = data;
			Field = field;
			Filter = filter;
		}
		public PivotGridData Data { get; private set; }
		public PivotGridFieldBase Field { get; private set; }
		public CriteriaOperator Filter { get; private set; }
		public virtual void CreateItems() {
			items.Clear();
		}
		public void Initialize(IEnumerable<PivotGridFilterItem> previousState) {
			items.Clear();
			items.AddRange(previousState);
		}
		public IEnumerable<PivotGridFilterItem> GetItemModels(object[] branch) {
			return items;
		}
		public CriteriaOperator GetActualCriteria() {
			return Filter;
		}
	}
}
