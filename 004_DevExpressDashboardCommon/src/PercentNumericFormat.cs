/*
 * Creates a data item numeric format fixed to the Percent type, passing 2 as the third base
 * argument.
 */
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	public class PercentNumericFormat : DataItemNumericFormat {
		public PercentNumericFormat()
			: this(null) {
		}
		public PercentNumericFormat(IFormatOwnerContext context)
			: base(context, DataItemNumericFormatType.Percent, 2) {
		}
	}
}
