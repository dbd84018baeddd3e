// Stand-in for DevExpress.XtraEditors.Filtering.IFilterParameter: a named, typed parameter a filter can use.
namespace DevExpress.XtraEditors.Filtering {
	public interface IFilterParameter {
	}
}
