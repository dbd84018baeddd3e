// Own type of DashboardCommon, missing from the fragment: one selected tuple of values.
using System.Collections.Generic;
namespace DevExpress.DashboardCommon.Native {
	public interface ISelectionRow : IEnumerable<object> {
		object this[int index] { get; }
	}
}
