// Own type of DashboardCommon, missing from the fragment: provides field infos.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
namespace DevExpress.DashboardCommon.Native {
	public interface IFieldInfoProvider {
	}
}
