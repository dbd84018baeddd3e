// Stand-in for DevExpress.PivotGrid.CustomFunctions.AggrFunction: the Aggr custom function (an aggregate over the data source at a given detail level); here only its name.
namespace DevExpress.PivotGrid.CustomFunctions {
	public class AggrFunction {
		public const string FunctionName = "aggr";
	}
}
