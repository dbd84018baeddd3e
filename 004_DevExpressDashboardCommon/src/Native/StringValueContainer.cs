// Own type of DashboardCommon, missing from the fragment: reads a string column value from a data reader or a spreadsheet reader.
using System;
using System.Globalization;
using DevExpress.SpreadsheetSource;
namespace DevExpress.DashboardCommon.Native {
	class StringValueContainer : ValueContainer<string> {
		public override void Read(System.Data.IDataReader reader, int colIndex) {
			if(!(IsNull = reader.IsDBNull(colIndex)))
				Value = reader.GetValue(colIndex).ToString();
		}
		public override void Read(ISpreadsheetDataReader reader, CultureInfo culture, int colIndex) {
			if(!(IsNull = reader.IsNull(colIndex)))
				Value = Convert.ToString(reader.GetDisplayText(colIndex, culture), culture);
		}
	}
}
