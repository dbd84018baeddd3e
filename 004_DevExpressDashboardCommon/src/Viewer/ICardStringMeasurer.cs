// Own type of DashboardCommon, missing from the fragment: measures card texts.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
namespace DevExpress.DashboardCommon.Viewer {
	public interface ICardStringMeasurer {
	}
}
