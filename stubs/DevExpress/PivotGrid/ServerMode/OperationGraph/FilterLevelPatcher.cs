// Stand-in for DevExpress.PivotGrid.ServerMode.OperationGraph.FilterLevelPatcher: a filter-level patcher of the query graph; it copies the graph as its base does (moving filters between levels belongs to the pivot engine).
namespace DevExpress.PivotGrid.ServerMode.OperationGraph {
	public class FilterLevelPatcher : FlagedTableOperationPatcherBase {
	}
}
