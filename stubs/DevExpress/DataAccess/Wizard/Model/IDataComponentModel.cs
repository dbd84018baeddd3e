// Stand-in for DevExpress.DataAccess.Wizard.Model.IDataComponentModel: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Wizard.Model {
	public interface IDataComponentModel {
	}
}
