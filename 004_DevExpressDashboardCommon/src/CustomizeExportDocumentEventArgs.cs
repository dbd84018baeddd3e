// Own type of DashboardCommon, missing from the fragment: arguments of the customize export document event.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
namespace DevExpress.DashboardCommon {
	public class CustomizeExportDocumentEventArgs : EventArgs {
	}
}
