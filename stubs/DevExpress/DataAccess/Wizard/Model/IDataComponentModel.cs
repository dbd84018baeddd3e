// Stand-in for DevExpress.DataAccess.Wizard.Model.IDataComponentModel: the data-source wizard model marker the parts extend.
namespace DevExpress.DataAccess.Wizard.Model {
	public interface IDataComponentModel {
	}
}
