// Stand-in for DevExpress.Xpo.Helpers.ICommandChannel: a data store that takes commands.
using System;
using System.Collections.Generic;
namespace DevExpress.Xpo.Helpers {
	public interface ICommandChannel {
		DevExpress.PivotGrid.ServerMode.SelectedData SelectDataEx(DevExpress.Xpo.DB.Helpers.Query query, int operandsCount, bool exactTypes);
	}
}
