// Stand-in for DevExpress.PivotGrid.ServerMode.Queryable.CurrentCriteriaLevel: whether a criteria is checked at data-field or at measure level.
namespace DevExpress.PivotGrid.ServerMode.Queryable {
	public enum CurrentCriteriaLevel { DataField, MeasureField }
}
