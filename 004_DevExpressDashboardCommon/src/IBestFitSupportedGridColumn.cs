// Own type of DashboardCommon, missing from the fragment: the members its files call.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
namespace DevExpress.DashboardCommon {
	public interface IBestFitSupportedGridColumn {
		string FieldName { get; set; }
		GridColumnDisplayMode DisplayMode { get; set; }
		double DefaultBestCharacterCount { get; set; }
		bool IgnoreDeltaIndication { get; set; }
		bool ShowStartEndValues { get; set; }
		bool TextIsHidden { get; set; }
	}
}
