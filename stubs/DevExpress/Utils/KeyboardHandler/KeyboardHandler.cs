// Stand-in for DevExpress.Utils.KeyboardHandler.KeyboardHandler: the members the parts call (modifier key state).
using System.Windows.Forms;
namespace DevExpress.Utils.KeyboardHandler {
	public class KeyboardHandler {
		public static bool IsControlPressed { get { return (Control.ModifierKeys & Keys.Control) == Keys.Control; } }
		public static bool IsShiftPressed { get { return (Control.ModifierKeys & Keys.Shift) == Keys.Shift; } }
	}
}
