// Own type of DashboardCommon, missing from the fragment: arguments of card layout collection changes.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
namespace DevExpress.DashboardCommon.Native {
	public class CardLayoutCollectionChangedEventArgs : EventArgs {
	}
}
