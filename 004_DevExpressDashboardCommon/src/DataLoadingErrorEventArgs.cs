// Own type of DashboardCommon, missing from the fragment: the errors met while data sources loaded; a handler that shows them sets Handled.
using System;
using System.Collections.Generic;
namespace DevExpress.DashboardCommon {
	public class DataLoadingErrorEventArgs : EventArgs {
		public DataLoadingErrorEventArgs(List<DataLoadingError> errors) { Errors = errors; }
		public List<DataLoadingError> Errors { get; private set; }
		public bool Handled { get; set; }
	}
}
