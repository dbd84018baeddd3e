/*
 * Holds an error type together with the point stored for a tooltip. Visit passes this object to
 * the visitor's TooltipErrorInfo overload, so a handler can tell it apart from ErrorInfo and read
 * ToolTipLocation.
 */
namespace DevExpress.DataAccess.Native {
    using System.Drawing;

    public class TooltipErrorInfo : IErrorInfo {
        readonly ErrorType errorType;
        readonly Point toolTipLocation;

        public TooltipErrorInfo(ErrorType errorType, Point toolTipLocation) {
            this.errorType = errorType;
            this.toolTipLocation = toolTipLocation;
        }

        public ErrorType ErrorType {
            get { return errorType; }
        }

        public Point ToolTipLocation {
            get { return toolTipLocation; }
        }

        public ErrorHandlingResult Visit(IErrorInfoVisitor visitor) {
            return visitor.Visit(this);
        }
    }
}
