// Stand-in for DevExpress.Data.IParameter: a filter parameter (name and type, from IFilterParameter) with a settable value.
using System;
namespace DevExpress.Data {
	public interface IParameter : DevExpress.XtraEditors.Filtering.IFilterParameter {
		object Value { get; set; }
	}
}
