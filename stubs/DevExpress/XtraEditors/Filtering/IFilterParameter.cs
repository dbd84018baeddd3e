// Stand-in for DevExpress.XtraEditors.Filtering.IFilterParameter: a named, typed parameter a filter can use.
using System;
namespace DevExpress.XtraEditors.Filtering {
	public interface IFilterParameter {
		string Name { get; }
		Type Type { get; }
	}
}
