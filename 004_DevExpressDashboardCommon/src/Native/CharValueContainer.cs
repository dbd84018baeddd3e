// Own type of DashboardCommon, missing from the fragment: reads char values for ValueContainerBase.GetContainer.
using System;
using System.Globalization;
using DevExpress.SpreadsheetSource;
namespace DevExpress.DashboardCommon.Native {
	class CharValueContainer : ValueContainer<char> {
		public override void Read(System.Data.IDataReader reader, int colIndex) {
			if(!(IsNull = reader.IsDBNull(colIndex)))
				Value = reader.GetChar(colIndex);
		}
		public override void Read(ISpreadsheetDataReader reader, CultureInfo culture, int colIndex) {
			if(!(IsNull = reader.IsNull(colIndex)))
				Value = reader.GetDisplayText(colIndex, culture)[0];
		}
	}
}
