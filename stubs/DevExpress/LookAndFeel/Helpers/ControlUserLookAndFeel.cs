// Stand-in for DevExpress.LookAndFeel.Helpers.ControlUserLookAndFeel: a look and feel owned by a control.
using System.Windows.Forms;
namespace DevExpress.LookAndFeel.Helpers {
	public class ControlUserLookAndFeel : UserLookAndFeel {
		public ControlUserLookAndFeel(Control owner) { Owner = owner; }
		public Control Owner { get; private set; }
	}
}
