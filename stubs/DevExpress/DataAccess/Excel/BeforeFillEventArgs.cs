// Stand-in for DevExpress.DataAccess.Excel.BeforeFillEventArgs: the workbook file and source options an Excel data source is about to read, which a handler may change.
using System;
namespace DevExpress.DataAccess.Excel {
	public class BeforeFillEventArgs : EventArgs {
		public string FileName { get; set; }
		public object SourceOptions { get; set; }
	}
}
