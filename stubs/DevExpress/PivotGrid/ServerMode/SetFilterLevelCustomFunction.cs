// Stand-in for DevExpress.PivotGrid.ServerMode.SetFilterLevelCustomFunction: the layout of a SetFilterLevel(child, level) call (operand 0 holds the function name).
namespace DevExpress.PivotGrid.ServerMode {
	public static class SetFilterLevelCustomFunction {
		public const int IndexOfChildOperatorArgument = 1;
	}
}
