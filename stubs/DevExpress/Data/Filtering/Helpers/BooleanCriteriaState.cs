// Stand-in for DevExpress.Data.Filtering.Helpers.BooleanCriteriaState: whether an expression yields a condition or a plain value.
namespace DevExpress.Data.Filtering.Helpers {
	public enum BooleanCriteriaState { Logical, Value, Undefined }
}
