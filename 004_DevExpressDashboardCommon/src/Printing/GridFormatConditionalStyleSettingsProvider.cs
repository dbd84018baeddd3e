using System;
using System.Collections.Generic;
namespace DevExpress.XtraPrinting {
	public class GridFormatConditionalStyleSettingsProvider {
	}
}
