/*
 * Holds the print size mode for the tree map and reports each real change through the base
 * options' OnChanged, passing the property name and the old and new values.
 */
using System.ComponentModel;
using DevExpress.Utils.Controls;
using DevExpress.XtraTreeMap.Native;
namespace DevExpress.XtraTreeMap.Printing {
	public class PrintOptions : BaseOptions {
		const PrintSizeMode DefaultSizeMode = PrintSizeMode.Normal;
		PrintSizeMode sizeMode;
		[
		DescriptionAttribute("Gets or sets the size mode that the Control uses by default to be printed."),
		DefaultValue(PrintSizeMode.Normal)
		]
		public PrintSizeMode SizeMode {
			get { return sizeMode; }
			// Assigning the current value returns early, so no change notification is raised.
			set {
				if(sizeMode == value)
					return;
				PrintSizeMode prevValue = SizeMode;
				sizeMode = value;
				OnChanged("SizeMode", prevValue, sizeMode);
			}
		}
		public override string ToString() {
			return "(PrintOptions)";
		}
	}
}
