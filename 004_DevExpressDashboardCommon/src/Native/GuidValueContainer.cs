// Own type of DashboardCommon, missing from the fragment: reads a Guid column value from a data reader or a spreadsheet reader.
using System;
using System.Globalization;
using DevExpress.SpreadsheetSource;
namespace DevExpress.DashboardCommon.Native {
	class GuidValueContainer : ValueContainer<Guid> {
		public override void Read(System.Data.IDataReader reader, int colIndex) {
			if(!(IsNull = reader.IsDBNull(colIndex)))
				Value = reader.GetGuid(colIndex);
		}
		public override void Read(ISpreadsheetDataReader reader, CultureInfo culture, int colIndex) {
			if(!(IsNull = reader.IsNull(colIndex)))
				Value = new Guid(Convert.ToString(reader.GetDisplayText(colIndex, culture), culture));
		}
	}
}
