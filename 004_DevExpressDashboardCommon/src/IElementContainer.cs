// Own type of DashboardCommon, missing from the fragment: the members its files call.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
namespace DevExpress.DashboardCommon {
	public interface IElementContainer {
		ContentArrangementMode ContentArrangementMode { get; set; }
		int ContentLineCount { get; set; }
		IList<string> ElementNames { get; }
		bool ElementSelectionEnabled { get; }
		int SelectedElementIndex { get; set; }
	}
}
