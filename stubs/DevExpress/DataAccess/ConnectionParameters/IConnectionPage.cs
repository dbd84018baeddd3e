// Stand-in for DevExpress.DataAccess.ConnectionParameters.IConnectionPage: a page of connection settings that parameters can be assigned from.
namespace DevExpress.DataAccess.ConnectionParameters {
	public interface IConnectionPage {
	}
}
