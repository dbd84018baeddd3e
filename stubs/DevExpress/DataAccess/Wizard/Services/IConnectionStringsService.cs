// Stand-in for DevExpress.DataAccess.Wizard.Services.IConnectionStringsService: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Wizard.Services {
	public interface IConnectionStringsService {
		void PatchConnection();
		void RestoreConnection();
	}
}
