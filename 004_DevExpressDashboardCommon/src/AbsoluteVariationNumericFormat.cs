/*
 * Creates a data item numeric format fixed to the Number type, passing 0 as the third base
 * argument; the parameterless constructor chains with a null context.
 */
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	public class AbsoluteVariationNumericFormat : DataItemNumericFormat {
		public AbsoluteVariationNumericFormat(): this(null) {
		}
		public AbsoluteVariationNumericFormat(IFormatOwnerContext context)
			: base(context, DataItemNumericFormatType.Number, 0) {
		}
	}
}
