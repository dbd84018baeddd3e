// Own type of DashboardCommon, missing from the fragment: reads a bool column value from a data reader or a spreadsheet reader.
using System;
using System.Globalization;
using DevExpress.SpreadsheetSource;
namespace DevExpress.DashboardCommon.Native {
	class BoolValueContainer : ValueContainer<bool> {
		public override void Read(System.Data.IDataReader reader, int colIndex) {
			if(!(IsNull = reader.IsDBNull(colIndex)))
				Value = reader.GetBoolean(colIndex);
		}
		public override void Read(ISpreadsheetDataReader reader, CultureInfo culture, int colIndex) {
			if(!(IsNull = reader.IsNull(colIndex)))
				Value = Convert.ToBoolean(reader.GetDouble(colIndex));
		}
	}
}
