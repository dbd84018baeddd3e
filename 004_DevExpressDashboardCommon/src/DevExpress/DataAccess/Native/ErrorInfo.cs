/*
 * Holds an error type for a visitor; Visit passes this object to the visitor's overload for
 * ErrorInfo and returns that handling result.
 */
namespace DevExpress.DataAccess.Native {
    public class ErrorInfo : IErrorInfo {
        readonly ErrorType errorType;

        public ErrorInfo(ErrorType errorType) {
            this.errorType = errorType;
        }

        public ErrorType ErrorType {
            get { return errorType; }
        }

        public ErrorHandlingResult Visit(IErrorInfoVisitor visitor) {
            return visitor.Visit(this);
        }
    }
}
