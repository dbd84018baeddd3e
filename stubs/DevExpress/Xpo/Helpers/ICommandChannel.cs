// Stand-in for DevExpress.Xpo.Helpers.ICommandChannel: a data store that takes commands.
using System;
using System.Collections.Generic;
namespace DevExpress.Xpo.Helpers {
	public interface ICommandChannel {
	}
}
