// Stand-in for DevExpress.Utils.ToolTipController: keeps the client controls registered with it.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
namespace DevExpress.Utils {
	public class ToolTipController : Component {
		static ToolTipController defaultController;
		readonly List<Control> clients = new List<Control>();
		public ToolTipController() { }
		public static ToolTipController DefaultController {
			get { return defaultController ?? (defaultController = new ToolTipController()); }
		}
		/// <summary>
		/// Only records clients here; DevExpress also shows tooltips over them.
		/// </summary>
		public void AddClientControl(Control control) {
			if(control != null && !clients.Contains(control)) clients.Add(control);
		}
		public void RemoveClientControl(Control control) {
			clients.Remove(control);
		}
	}
}
