/*
 * Print options page shown by the printing system: picks the size mode the control is printed with.
 */
using System;
using System.Windows.Forms;

namespace DevExpress.XtraTreeMap.Printing {
	public class TreeMapPrintingOptionsEditor : UserControl {
		readonly ComboBox sizeModeBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Top };
		PrintOptions options;
		public TreeMapPrintingOptionsEditor() {
			foreach(PrintSizeMode mode in Enum.GetValues(typeof(PrintSizeMode)))
				sizeModeBox.Items.Add(mode);
			Controls.Add(sizeModeBox);
			Controls.Add(new Label { Text = "Size mode:", Dock = DockStyle.Top });
		}
		public void Initialize(PrintOptions options) {
			this.options = options;
			sizeModeBox.SelectedItem = options.SizeMode;
		}
		public void ApplyOptions() {
			if(options != null && sizeModeBox.SelectedItem != null)
				options.SizeMode = (PrintSizeMode)sizeModeBox.SelectedItem;
		}
	}
}
