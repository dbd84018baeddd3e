// Own type of DashboardCommon, missing from the fragment (its file holds only the delegate): arguments of the BeforeExportDocumentEventArgs event.
using System;
namespace DevExpress.DashboardCommon {
	public class BeforeExportDocumentEventArgs : EventArgs {
	}
}
