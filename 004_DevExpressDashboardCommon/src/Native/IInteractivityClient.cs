// Own type of DashboardCommon, missing from the fragment: an item taking part in interactivity.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
namespace DevExpress.DashboardCommon.Native {
	public interface IInteractivityClient {
	}
}
