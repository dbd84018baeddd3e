// Stand-in for DevExpress.Data.Filtering.Helpers.EvaluatorContextDescriptor: tells an evaluator how to read a named property of a source object.
namespace DevExpress.Data.Filtering.Helpers {
	public abstract class EvaluatorContextDescriptor {
	}
}
