// Own type of DashboardCommon (DevExpress.DataAccess part held by this fragment): a visitor of error infos.
namespace DevExpress.DataAccess.Native {
	public interface IErrorInfoVisitor {
		ErrorHandlingResult Visit(ErrorInfo errorInfo);
		ErrorHandlingResult Visit(TooltipErrorInfo errorInfo);
	}
}
