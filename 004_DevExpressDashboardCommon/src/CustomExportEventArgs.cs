// Own type of DashboardCommon, missing from the fragment: arguments of the custom export event.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
namespace DevExpress.DashboardCommon {
	public class CustomExportEventArgs : EventArgs {
		public bool Handled { get; set; }
	}
}
