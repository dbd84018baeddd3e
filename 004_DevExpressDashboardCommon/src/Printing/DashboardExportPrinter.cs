// Own type of DashboardCommon, missing from the fragment: the members its files call.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using DevExpress.DashboardCommon;
using DevExpress.DashboardCommon.Viewer;
using DevExpress.DashboardExport;
using DevExpress.XtraPrinting;
using System.Drawing;
namespace DevExpress.DashboardCommon.Printing {
	public abstract class DashboardExportPrinter {
		protected abstract void CreateDetail(IBrickGraphics graph);
	}
}
