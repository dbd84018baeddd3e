// Stand-in for DevExpress.SpreadsheetSource.ISpreadsheetDataReader: the members the parts call.
using System;
using System.Collections.Generic;
using System.Globalization;
namespace DevExpress.SpreadsheetSource {
	public interface ISpreadsheetDataReader {
		bool Read();
		bool IsNull(int index);
		double GetDouble(int index);
		DateTime GetDateTime(int index);
		object GetDisplayText(int index, CultureInfo culture);
	}
}
