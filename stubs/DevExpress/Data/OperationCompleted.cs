// Stand-in for DevExpress.Data.OperationCompleted: callback for asynchronous row reads (the stand-in reads synchronously).
namespace DevExpress.Data {
	public delegate void OperationCompleted(object arguments);
}
