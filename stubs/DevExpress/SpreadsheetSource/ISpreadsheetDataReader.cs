// Stand-in for DevExpress.SpreadsheetSource.ISpreadsheetDataReader: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.SpreadsheetSource {
	public interface ISpreadsheetDataReader {
	}
}
