// Stand-in for DevExpress.Data.Filtering.FunctionOperatorType: function kinds.
namespace DevExpress.Data.Filtering {
	/// <summary>
	/// Lists far fewer kinds than the DevExpress enum.
	/// </summary>
	public enum FunctionOperatorType { None, Custom, Iif, IsNull, Abs, ToDouble, ToInt, ToLong, ToDecimal, ToStr, ToFloat, Concat, Contains, CustomNonDeterministic }
}
