// Own type of DashboardCommon, missing from the fragment: the members its files call.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using DevExpress.Compression;
using DevExpress.DashboardCommon.Native;
using DevExpress.DashboardCommon.Printing;
using DevExpress.DashboardCommon.ViewModel;
using DevExpress.DashboardExport;
using DevExpress.DashboardExport.Maps;
using DevExpress.DataAccess.Excel;
using DevExpress.XtraPrinting;
using System.Drawing;
namespace DevExpress.DashboardCommon {
	public abstract class DashboardItemExporter {
		public abstract IPrintable PrintableComponent { get; }
		protected abstract void Dispose(bool disposing);
	}
}
